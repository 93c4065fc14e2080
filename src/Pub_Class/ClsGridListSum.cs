using System.Collections.Generic;
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>
    /// A one-row totals strip under a report grid, its columns lined up with the grid's.
    /// </summary>
    public class ClsGridListSum
    {
        public DataGridView ogrdMain;
        public DataGridView oGridsum;
        private List<string> TotalCols = new List<string>();

        /// <summary>
        /// The names of the columns to total.
        /// </summary>
        public void BuildTotalCols(string[] cols)
        {
            TotalCols = new List<string>();
            foreach (string sCol in cols)
            {
                if (sCol.Trim() != "")
                {
                    TotalCols.Add(sCol.Trim());
                }
            }
        }

        /// <summary>
        /// Builds the strip under the grid, once, and lines its columns up with the grid's.
        /// </summary>
        public void SetGridsum()
        {
            if (oGridsum == null)
            {
                oGridsum = new DataGridView();
                oGridsum.Name = ogrdMain.Name + "Sum";
                oGridsum.ReadOnly = true;
                oGridsum.AllowUserToAddRows = false;
                oGridsum.ColumnHeadersVisible = false;
                oGridsum.ScrollBars = ScrollBars.None;
                oGridsum.Height = ogrdMain.RowTemplate.Height + 3;
                oGridsum.Dock = DockStyle.Bottom;
                ogrdMain.Parent.Controls.Add(oGridsum);
                oGridsum.SendToBack();
                ogrdMain.BringToFront();
            }
            LineUp(oGridsum, ogrdMain);
        }

        /// <summary>
        /// Gives a one-row sum grid the grid's columns (widths, order, visibility, format) and scroll offset.
        /// </summary>
        public static void LineUp(DataGridView oSum, DataGridView grid)
        {
            oSum.ColumnCount = grid.ColumnCount;
            oSum.RowHeadersWidth = grid.RowHeadersWidth;
            oSum.RowHeadersVisible = grid.RowHeadersVisible;
            for (int j = 0; j < grid.ColumnCount; j++)
            {
                DataGridViewColumn oCol = grid.Columns[j];
                oSum.Columns[j].Name = oCol.Name;
                oSum.Columns[j].Width = oCol.Width;
                oSum.Columns[j].Visible = oCol.Visible;
                oSum.Columns[j].DisplayIndex = oCol.DisplayIndex;
                oSum.Columns[j].DefaultCellStyle = oCol.DefaultCellStyle;
            }
            if (oSum.RowCount == 0)
            {
                oSum.Rows.Add();
            }
            oSum.HorizontalScrollingOffset = grid.HorizontalScrollingOffset;
        }

        /// <summary>
        /// Fills the strip: the total of each total column over the grid's rows.
        /// </summary>
        public void Total()
        {
            for (int j = 0; j < ogrdMain.ColumnCount; j++)
            {
                bool isTotal = TotalCols.Contains(ogrdMain.Columns[j].Name);
                decimal sum = 0;
                foreach (DataGridViewRow oRow in ogrdMain.Rows)
                {
                    sum += isTotal ? (decimal)ClsPub.isDoule(oRow.Cells[j].Value) : 0;
                }
                oGridsum.Rows[0].Cells[j].Value = isTotal ? (object)sum : (j == 0 ? "合计" : null);
            }
        }
    }
}
