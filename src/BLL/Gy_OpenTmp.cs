/*
 * Lists the .grf print templates found in the Report folder for sBillName and selects the first
 * one. Confirming the dialog, whether by OK or by a double click, passes through a single check. A
 * missing selection only shows a message and keeps the dialog open. A valid selection returns the
 * template's full path.
 */
using System.IO;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    /// <summary>
    /// The print-template chooser: lists the templates shipped in Report/{sBillName} under ClsPub.AppPath.
    /// OK sets OKTag to ok and sOpenTmp to the chosen template's file.
    /// </summary>
    public class Gy_OpenTmp : ClsListDialog
    {
        public string sBillName = "";
        public string sBillModel = "";
        public string sOpenTmp = "";
        /// <summary>
        /// This stays cancel unless OnOK gets past its selection check, so closing the window any
        /// other way reports cancel.
        /// </summary>
        public ClsPub.Enum_OKTag OKTag = ClsPub.Enum_OKTag.cancel;
        public ListBox lstTmp;

        public Gy_OpenTmp() : base("Gy_OpenTmp", "打印模板", new ListBox())
        {
            lstTmp = (ListBox)Controls[0];
            // A double click runs the same check as OK. A click on empty space with nothing
            // selected therefore shows the message instead of closing.
            lstTmp.DoubleClick += (s, e) => OnOK();
            Load += (s, e) => Gy_OpenTmp_Load();
        }

        /// <summary>
        /// The path is rebuilt on each read, so sBillName must already be set when Load lists the
        /// files and still the same when OnOK joins the chosen name to it.
        /// </summary>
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
                // Selecting the first template lets OK succeed at once. An empty or missing folder
                // leaves nothing selected.
                lstTmp.SelectedIndex = 0;
            }
        }

        protected override void OnOK()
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
