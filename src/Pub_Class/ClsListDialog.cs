/*
 * Base for small pick dialogs: a subclass passes in its list control, which fills the window above
 * a strip holding the two buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>
    /// A dialog with a list filling it and OK / Cancel under it; OK calls OnOK.
    /// </summary>
    public class ClsListDialog : Form
    {
        protected ClsListDialog(string name, string text, Control list)
        {
            Name = name;
            Text = text;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 320);
            list.Dock = DockStyle.Fill;
            // RightToLeft flow puts the first control added, cancel, at the far right, with OK to
            // its left.
            FlowLayoutPanel oButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Button cmdCancel = new Button { Text = "取 消", Name = "cmdCancel" };
            Button cmdOK = new Button { Text = "确 定", Name = "cmdOK" };
            cmdCancel.Click += (s, e) => Close();
            cmdOK.Click += (s, e) => OnOK();
            oButtons.Controls.Add(cmdCancel);
            oButtons.Controls.Add(cmdOK);
            Controls.Add(list);
            Controls.Add(oButtons);
            // Enter clicks OK and Escape clicks cancel.
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// Setting DialogResult on a modal dialog closes it and hands OK back to ShowDialog; an
        /// override that leaves it unset keeps the dialog open.
        /// </summary>
        protected virtual void OnOK()
        {
            DialogResult = DialogResult.OK;
        }
    }
}
