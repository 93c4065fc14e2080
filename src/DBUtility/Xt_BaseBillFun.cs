using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Pub_Class;
using SQLHelper;

namespace DBUtility
{
    /// <summary>
    /// What every bill and report screen shares: the row grid and its sum grid, the bill-state rules,
    /// and the grid layouts kept per form name under ClsPub.AppPath.
    /// </summary>
    public static class Xt_BaseBillFun
    {
        // ---- the bill's row grid ----

        /// <summary>
        /// Clears the rows before the headers are set, then applies the saved layout and hidden columns.
        /// </summary>
        public static void initGridFst(DataGridView grid, string formName)
        {
            grid.Rows.Clear();
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            GetGrid(grid, formName);
            ClsPub.HideGridView(grid, formName, ClsPub.AppPath);
        }

        /// <summary>
        /// editCols ("2,4") names the columns the user may type into, sumCols the summed ones; then the
        /// sum grid is built.
        /// </summary>
        public static void initGridLast(string editCols, string sumCols, ClsGridViewSum oSumGrid)
        {
            oSumGrid.EditCols = ParseCols(editCols);
            oSumGrid.SumCols = ParseCols(sumCols);
            DataGridView grid = oSumGrid.ogrdMain;
            grid.ReadOnly = false;
            foreach (DataGridViewColumn oCol in grid.Columns)
            {
                oCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                oCol.ReadOnly = !oSumGrid.EditCols.Contains(oCol.Index);
            }
            oSumGrid.oGridsum.ColumnHeadersVisible = false;
            SetSumGrid(oSumGrid);
        }

        private static List<int> ParseCols(string cols)
        {
            return cols.Split(',').Where(s => s.Trim() != "").Select(s => int.Parse(s.Trim())).ToList();
        }

        /// <summary>
        /// Lines the sum grid up with the row grid, renumbers the sequence column and redoes the totals,
        /// unless a bulk fill holds Changelock. Also keeps the current cell as OldCell.
        /// </summary>
        public static void SetSumGrid(ClsGridViewSum oSumGrid)
        {
            DataGridView grid = oSumGrid.ogrdMain;
            DataGridView oSum = oSumGrid.oGridsum;
            if (oSumGrid.Changelock || grid == null)
            {
                return;
            }
            if (grid.CurrentCell != null)
            {
                oSumGrid.OldCell = new Cell { Row = grid.CurrentCell.RowIndex, Col = grid.CurrentCell.ColumnIndex };
            }
            for (int i = 0; i < grid.RowCount; i++)
            {
                if (ClsPub.isLong(grid.Rows[i].Cells[oSumGrid.NoCol].Value) != i + 1)
                {
                    grid.Rows[i].Cells[oSumGrid.NoCol].Value = i + 1;
                }
            }
            ClsGridListSum.LineUp(oSum, grid);
            for (int j = 0; j < grid.ColumnCount; j++)
            {
                object total = null;
                if (oSumGrid.SumCols.Contains(j))
                {
                    total = grid.Rows.Cast<DataGridViewRow>().Sum(r => ClsPub.isDoule(r.Cells[j].Value));
                }
                oSum.Rows[0].Cells[j].Value = j == oSumGrid.NoCol ? "合计" : total;
            }
        }

        public static void AddRow(ClsGridViewSum oSumGrid)
        {
            oSumGrid.ogrdMain.Rows.Add();
            SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Deletes the current row.
        /// </summary>
        public static void DelRow(ClsGridViewSum oSumGrid)
        {
            DataGridView grid = oSumGrid.ogrdMain;
            if (grid.CurrentRow != null)
            {
                grid.Rows.RemoveAt(grid.CurrentRow.Index);
                SetSumGrid(oSumGrid);
            }
        }

        /// <summary>
        /// True when the edit is to be cancelled: the grid is not editable or the column is not one the
        /// user may type into.
        /// </summary>
        public static bool AllowEdit(bool grdStatus, ClsGridViewSum oSumGrid, int col)
        {
            return grdStatus == false || !oSumGrid.EditCols.Contains(col);
        }

        public static bool IsNullRow(int row, int col, DataGridView grid)
        {
            return ClsPub.isStrNull(grid.Rows[row].Cells[col].Value) == "";
        }

        /// <summary>
        /// Blanks every input of the header group: lookups' Tag back to "0", dates to today.
        /// </summary>
        public static void Sub_ClearBill(Control gbUp)
        {
            foreach (Control oCtl in gbUp.Controls)
            {
                if (oCtl is TextBox)
                {
                    oCtl.Text = "";
                    oCtl.Tag = "0";
                }
                else if (oCtl is ComboBox)
                {
                    ((ComboBox)oCtl).SelectedIndex = -1;
                    oCtl.Text = "";
                }
                else if (oCtl is CheckBox)
                {
                    ((CheckBox)oCtl).Checked = false;
                }
                else if (oCtl is DateTimePicker)
                {
                    ((DateTimePicker)oCtl).Value = DateTime.Today;
                }
                else
                {
                    Sub_ClearBill(oCtl);
                }
            }
        }

        // ---- bill-state rules: false, with the reason in ls, when the bill's state forbids the step ----

        public static bool Fun_AllowEditBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Unchecked(oBill, ref ls);
        }

        public static bool Fun_AllowDeleteBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Unchecked(oBill, ref ls);
        }

        public static bool Fun_AllowCheckBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Unchecked(oBill, ref ls);
        }

        public static bool Fun_AllowAbandonCheckBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Checked(oBill, ref ls) && NotClosed(oBill, ref ls);
        }

        public static bool Fun_AllowCloseBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Checked(oBill, ref ls) && NotClosed(oBill, ref ls);
        }

        /// <summary>Reopen: only a closed bill.</summary>
        public static bool Fun_AllowCancelBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Fails(oBill.omodel.HCloseMan == "", "此单据没有关闭", ref ls);
        }

        /// <summary>Void: only an unchecked bill not voided yet.</summary>
        public static bool Fun_AllowCancelltionBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return NotVoided(oBill, ref ls) && NotChecked(oBill, ref ls);
        }

        /// <summary>Unvoid: only a voided bill.</summary>
        public static bool Fun_AllowAbandonCancelltionBill(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Fails(oBill.omodel.HDeleteMan == "", "此单据没有作废", ref ls);
        }

        /// <summary>Not voided, not closed, not checked.</summary>
        private static bool Unchecked(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return NotVoided(oBill, ref ls) && NotClosed(oBill, ref ls) && NotChecked(oBill, ref ls);
        }

        private static bool NotVoided(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Fails(oBill.omodel.HDeleteMan != "", "此单据已经作废", ref ls);
        }

        private static bool NotClosed(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Fails(oBill.omodel.HCloseMan != "", "此单据已经关闭", ref ls);
        }

        private static bool NotChecked(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Fails(oBill.omodel.HChecker != "", "此单据已经审核", ref ls);
        }

        private static bool Checked(ClsYS_ReceiveShouldBill oBill, ref string ls)
        {
            return Fails(oBill.omodel.HChecker == "", "此单据没有审核", ref ls);
        }

        private static bool Fails(bool forbidden, string reason, ref string ls)
        {
            if (forbidden)
            {
                ls = reason;
            }
            return !forbidden;
        }

        /// <summary>
        /// The year and month of the date; false when that period is closed (Gy_ClosedPeriod).
        /// </summary>
        public static bool Fun_AllowYearPeriod(DateTime date, ref int year, ref int period, ref string ls)
        {
            year = date.Year;
            period = date.Month;
            DataTable oTable = new ClsCN().Query("SELECT 1 FROM Gy_ClosedPeriod WHERE HYear = @p0 AND HPeriod = @p1", ref ls, year, period);
            if (oTable == null)
            {
                return false;
            }
            return Fails(oTable.Rows.Count > 0, "会计期间" + year + "年" + period + "月已经结账，不允许保存", ref ls);
        }

        // ---- grid layouts, kept per form name under ClsPub.AppPath ----

        private static string GridFile(string formName)
        {
            return Path.Combine(ClsPub.AppPath, "GridSet", formName + ".grid");
        }

        /// <summary>
        /// Saves each column's width, order and caption.
        /// </summary>
        public static void SaveGrid(DataGridView grid, string formName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(GridFile(formName)));
            File.WriteAllLines(GridFile(formName), grid.Columns.Cast<DataGridViewColumn>()
                .Select(c => c.Index + "\t" + c.Width + "\t" + c.DisplayIndex + "\t" + c.HeaderText));
        }

        /// <summary>
        /// Applies the saved layout: widths, order, captions.
        /// </summary>
        public static void GetGrid(DataGridView grid, string formName)
        {
            if (!File.Exists(GridFile(formName)))
            {
                return;
            }
            foreach (string sLine in File.ReadAllLines(GridFile(formName)))
            {
                string[] s = sLine.Split('\t');
                int col = int.Parse(s[0]);
                if (s.Length == 4 && col < grid.ColumnCount)
                {
                    grid.Columns[col].Width = int.Parse(s[1]);
                    grid.Columns[col].DisplayIndex = Math.Min(int.Parse(s[2]), grid.ColumnCount - 1);
                    grid.Columns[col].HeaderText = s[3];
                }
            }
        }

        /// <summary>
        /// Drops the saved layout and puts the default widths and order back.
        /// </summary>
        public static void DefaultGridView(DataGridView grid, string formName)
        {
            File.Delete(GridFile(formName));
            foreach (DataGridViewColumn oCol in grid.Columns)
            {
                oCol.Width = 100;
                oCol.DisplayIndex = oCol.Index;
            }
        }

        // ---- report grids ----

        public static void initGridList(DataGridView grid, string formName)
        {
            grid.DataSource = null;
            grid.Columns.Clear();
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Shows a report's columns: sortable when sortable is "是", the first frozenCols columns frozen,
        /// numbers right-aligned with two decimals.
        /// </summary>
        public static void DisplayGrid(DataGridView grid, string formName, string sortable, int frozenCols)
        {
            foreach (DataGridViewColumn oCol in grid.Columns)
            {
                oCol.SortMode = sortable == "是" ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                oCol.Frozen = oCol.Index < frozenCols;
                if (oCol.ValueType == typeof(decimal) || oCol.ValueType == typeof(double))
                {
                    oCol.DefaultCellStyle.Format = "#,##0.00";
                    oCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (oCol.ValueType == typeof(DateTime))
                {
                    oCol.DefaultCellStyle.Format = "yyyy-MM-dd";
                }
            }
        }

        /// <summary>
        /// On Paint: each row's number in its header.
        /// </summary>
        public static void GraphicsGrid(DataGridView grid)
        {
            foreach (DataGridViewRow oRow in grid.Rows)
            {
                string sNo = (oRow.Index + 1).ToString();
                if (!sNo.Equals(oRow.HeaderCell.Value))
                {
                    oRow.HeaderCell.Value = sNo;
                }
            }
        }
    }
}
