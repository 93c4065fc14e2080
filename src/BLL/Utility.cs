using System.Linq;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    public static class Utility
    {
        /// <summary>
        /// Posts one detail record per grid row whose keyCol is not blank: each visible column's value
        /// under the template field named by its caption. grdPrint receives the same rows as printed.
        /// </summary>
        public static void FillRecordToReport(grproLib.GridppReport report, DataGridView grdMain, DataGridView grdPrint, int keyCol)
        {
            grdPrint.Rows.Clear();
            grdPrint.ColumnCount = grdMain.ColumnCount;
            foreach (DataGridViewRow oRow in grdMain.Rows)
            {
                if (ClsPub.isStrNull(oRow.Cells[keyCol].Value) == "")
                {
                    continue;
                }
                report.DetailGrid.Recordset.Append();
                foreach (DataGridViewColumn oCol in grdMain.Columns)
                {
                    if (oCol.Visible && report.Fields.Exists(f => f.Name == oCol.HeaderText))
                    {
                        object value = oRow.Cells[oCol.Index].Value;
                        report.FieldByName(oCol.HeaderText).AsString = value is System.DateTime ? ((System.DateTime)value).ToString("yyyy-MM-dd") : ClsPub.isStrNull(value);
                    }
                }
                report.DetailGrid.Recordset.Post();
                grdPrint.Rows.Add(oRow.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            }
        }
    }
}
