using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    /// <summary>
    /// The print-template chooser: lists the templates shipped in Report/{sBillName} under ClsPub.AppPath.
    /// OK sets OKTag to ok and sOpenTmp to the chosen template's file.
    /// </summary>
    public class Gy_OpenTmp : Form
    {
        public string sBillName = "";
        public string sBillModel = "";
        public string sOpenTmp = "";
        public ClsPub.Enum_OKTag OKTag = ClsPub.Enum_OKTag.cancel;
        public ListBox lstTmp = new ListBox();

        public Gy_OpenTmp()
        {
            Name = "Gy_OpenTmp";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 260);
            lstTmp.Dock = DockStyle.Fill;
            lstTmp.DoubleClick += (s, e) => cmdOK_Click();
            FlowLayoutPanel oButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Button cmdCancel = new Button { Text = "取 消", Name = "cmdCancel" };
            Button cmdOK = new Button { Text = "确 定", Name = "cmdOK" };
            cmdCancel.Click += (s, e) => Close();
            cmdOK.Click += (s, e) => cmdOK_Click();
            oButtons.Controls.Add(cmdCancel);
            oButtons.Controls.Add(cmdOK);
            Controls.Add(lstTmp);
            Controls.Add(oButtons);
            Load += (s, e) => Gy_OpenTmp_Load();
        }

        private string TmpPath
        {
            get { return Path.Combine(ClsPub.AppPath, "Report", sBillName); }
        }

        private void Gy_OpenTmp_Load()
        {
            Text = sBillModel + "打印模板";
            if (Directory.Exists(TmpPath))
            {
                foreach (string sFile in Directory.GetFiles(TmpPath, "*.grf"))
                {
                    lstTmp.Items.Add(Path.GetFileName(sFile));
                }
            }
            if (lstTmp.Items.Count > 0)
            {
                lstTmp.SelectedIndex = 0;
            }
        }

        private void cmdOK_Click()
        {
            if (lstTmp.SelectedItem == null)
            {
                MessageBox.Show("没有选择模板！", "提示");
                return;
            }
            sOpenTmp = Path.Combine(TmpPath, lstTmp.SelectedItem.ToString());
            OKTag = ClsPub.Enum_OKTag.ok;
            Close();
        }
    }
}
