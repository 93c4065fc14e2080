using System.Data;
using System.Windows.Forms;
using Model;
using Pub_Class;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// A base-data table: RefreshView shows a picker over it and puts the chosen row in oModel;
    /// GetInfoByID loads a full row into omodel.
    /// </summary>
    public class ClsGy_BaseView<TModel> where TModel : ClsGy_BaseData_Model, new()
    {
        public ClsGy_BaseData_Model oModel = new ClsGy_BaseData_Model();
        public TModel omodel = new TModel();
        private readonly string TableName;
        private readonly string Caption;

        protected ClsGy_BaseView(string tableName, string caption)
        {
            TableName = tableName;
            Caption = caption;
        }

        /// <summary>
        /// Shows the picker; true, with the chosen row in oModel, when a row is chosen.
        /// </summary>
        public bool RefreshView()
        {
            string info = "";
            DataTable oTable = new ClsCN().Query("SELECT HItemID, HNumber AS `代码`, HName AS `名称` FROM " + TableName + " ORDER BY HNumber", ref info);
            if (oTable == null)
            {
                MessageBox.Show("读取" + Caption + "失败：" + info, "提示");
                return false;
            }
            using (ClsGy_Picker oPicker = new ClsGy_Picker(Caption, oTable))
            {
                if (oPicker.ShowDialog() != DialogResult.OK || oPicker.grdList.CurrentRow == null)
                {
                    return false;
                }
                DataRowView oRow = (DataRowView)oPicker.grdList.CurrentRow.DataBoundItem;
                oModel = new ClsGy_BaseData_Model { HItemID = ClsPub.isLong(oRow["HItemID"]), HNumber = ClsPub.isStrNull(oRow["代码"]), HName = ClsPub.isStrNull(oRow["名称"]) };
                return true;
            }
        }

        /// <summary>
        /// Loads the row with that id into omodel; false when there is none.
        /// </summary>
        public bool GetInfoByID(long id)
        {
            string info = "";
            DataTable oTable = new ClsCN().Query("SELECT * FROM " + TableName + " WHERE HItemID = @p0", ref info, id);
            if (oTable == null || oTable.Rows.Count == 0)
            {
                return false;
            }
            omodel = new TModel();
            ClsModelMap.Fill(omodel, oTable.Rows[0]);
            return true;
        }
    }

    /// <summary>
    /// The picker window: the table's rows; OK, Enter or a double click chooses the current one.
    /// </summary>
    public class ClsGy_Picker : ClsListDialog
    {
        public DataGridView grdList;

        public ClsGy_Picker(string caption, DataTable oTable) : base("ClsGy_Picker", "选择" + caption, new DataGridView())
        {
            grdList = (DataGridView)Controls[0];
            grdList.ReadOnly = true;
            grdList.AllowUserToAddRows = false;
            grdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdList.MultiSelect = false;
            grdList.DataSource = oTable;
            grdList.DataBindingComplete += (s, e) => grdList.Columns["HItemID"].Visible = false;
            grdList.CellDoubleClick += (s, e) => OnOK();
        }
    }

    public class ClsGy_Customer_View : ClsGy_BaseView<ClsGy_BaseData_Model>
    {
        public ClsGy_Customer_View() : base("Gy_Customer", "客户") { }
    }

    public class ClsGy_Currency_View : ClsGy_BaseView<ClsGy_Currency_Model>
    {
        public ClsGy_Currency_View() : base("Gy_Currency", "币别") { }
    }

    public class ClsGy_Department_View : ClsGy_BaseView<ClsGy_BaseData_Model>
    {
        public ClsGy_Department_View() : base("Gy_Department", "部门") { }
    }

    public class ClsGy_Employee_View : ClsGy_BaseView<ClsGy_BaseData_Model>
    {
        public ClsGy_Employee_View() : base("Gy_Employee", "业务员") { }
    }

    public class ClsGy_Bank_View : ClsGy_BaseView<ClsGy_Bank_Model>
    {
        public ClsGy_Bank_View() : base("Gy_Bank", "银行") { }
    }
}
