using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    /// <summary>
    /// The hidden-column setting: the grid's columns (by caption) with a tick each; OK saves the ticked
    /// ones as hidden for KeyItem (ClsPub.HideGridView applies them) and shows the unticked ones again.
    /// </summary>
    public class Gy_GridView_Hide : ClsListDialog
    {
        public string KeyItem = "";
        public DataGridView oGrd;
        public CheckedListBox lstCols;
        private List<DataGridViewColumn> Cols = new List<DataGridViewColumn>();

        public Gy_GridView_Hide() : base("Gy_GridView_Hide", "隐藏列设置", new CheckedListBox { CheckOnClick = true })
        {
            lstCols = (CheckedListBox)Controls[0];
            Load += (s, e) => Gy_GridView_Hide_Load();
        }

        private string HideFile
        {
            get { return ClsPub.HideGridFile(KeyItem, ClsPub.AppPath); }
        }

        /// <summary>
        /// Lists the columns shown or hidden here before; the program's own hidden columns stay out.
        /// </summary>
        private void Gy_GridView_Hide_Load()
        {
            HashSet<string> oHidden = new HashSet<string>(File.Exists(HideFile) ? File.ReadAllLines(HideFile) : new string[0]);
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                bool hidden = oHidden.Contains(oCol.Index.ToString());
                if (oCol.Visible || hidden)
                {
                    Cols.Add(oCol);
                    lstCols.Items.Add(oCol.HeaderText, hidden);
                }
            }
        }

        protected override void OnOK()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(HideFile));
            File.WriteAllLines(HideFile, lstCols.CheckedIndices.Cast<int>().Select(i => Cols[i].Index.ToString()));
            for (int i = 0; i < Cols.Count; i++)
            {
                Cols[i].Visible = true;
            }
            Close();
        }
    }
}
