using System.Drawing;
using System.Windows.Forms;

namespace DBUtility
{
    /// <summary>
    /// The small "please wait" window shown while a query runs.
    /// </summary>
    public class Xt_Wait : Form
    {
        public Xt_Wait()
        {
            Text = "提示";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(240, 60);
            ShowInTaskbar = false;
            Controls.Add(new Label { Text = "正在查询，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
