/*
 * Provides report-screen helpers. It saves and restores filter inputs as "name<tab>value" lines in
 * ControlInfo/{key}.txt, matched by control name. It lists a data set's decimal columns as a
 * comma-separated string. It exports a grid to an .xls workbook built with NPOI's HSSF classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Pub_Class;

namespace DBUtility
{
    /// <summary>
    /// Report helpers: the filter inputs kept per key under ClsPub.AppPath, the money columns to total,
    /// and the grid written out as an Excel workbook.
    /// </summary>
    public static class Gy_BaseFun
    {
        private static string ControlFile(string key)
        {
            return Path.Combine(ClsPub.AppPath, "ControlInfo", key + ".txt");
        }

        /// <summary>
        /// Only direct children are scanned. Inputs placed inside a nested panel or group box are
        /// neither saved nor restored.
        /// </summary>
        private static IEnumerable<Control> Inputs(Control container)
        {
            foreach (Control oCtl in container.Controls)
            {
                if (oCtl is TextBox || oCtl is ComboBox || oCtl is CheckBox || oCtl is DateTimePicker)
                {
                    yield return oCtl;
                }
            }
        }

        /// <summary>
        /// Keeps the values of the container's inputs under the key.
        /// </summary>
        public static void SaveControlInfo(Control container, string key)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ControlFile(key)));
            // Each line holds the control's name, a tab and its value. A check box stores its
            // state as True or False.
            File.WriteAllLines(ControlFile(key), Inputs(container).Select(c =>
                c.Name + "\t" + (c is CheckBox ? ((CheckBox)c).Checked.ToString() : c.Text)));
        }

        /// <summary>
        /// Puts the values kept under the key back into the container's inputs.
        /// </summary>
        public static void GetControlInfo(Control container, string key)
        {
            if (!File.Exists(ControlFile(key)))
            {
                return;
            }
            // Each line is split at the first tab only, so a value may itself contain tabs. Lines
            // with no tab are skipped. Two lines with the same name make ToDictionary throw.
            Dictionary<string, string> oValues = File.ReadAllLines(ControlFile(key))
                .Select(s => s.Split(new[] { '\t' }, 2)).Where(s => s.Length == 2)
                .ToDictionary(s => s[0], s => s[1]);
            foreach (Control oCtl in Inputs(container).Where(c => oValues.ContainsKey(c.Name)))
            {
                string sValue = oValues[oCtl.Name];
                if (oCtl is CheckBox)
                {
                    ((CheckBox)oCtl).Checked = ClsPub.isBool(sValue);
                }
                else if (oCtl is ComboBox && ((ComboBox)oCtl).DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    // A DropDownList combo accepts only values in its list, so the saved text is
                    // matched exactly. A value that no longer exists leaves the current selection
                    // unchanged.
                    int i = ((ComboBox)oCtl).FindStringExact(sValue);
                    if (i >= 0)
                    {
                        ((ComboBox)oCtl).SelectedIndex = i;
                    }
                }
                else if (oCtl is DateTimePicker)
                {
                    ((DateTimePicker)oCtl).Value = ClsPub.isDate(sValue);
                }
                else
                {
                    // Text boxes and editable combos take the saved text directly.
                    oCtl.Text = sValue;
                }
            }
        }

        /// <summary>
        /// The money (decimal) columns of the first table, as the comma list that BuildTotalCols takes.
        /// </summary>
        public static string GetTotalCols(DataSet oDataSet)
        {
            // Given columns HBillNo (string), HMoney (decimal) and HTax (decimal), this returns
            // "HMoney,HTax". With no decimal columns it returns "". The data set needs at least
            // one table.
            return string.Join(",", oDataSet.Tables[0].Columns.Cast<DataColumn>()
                .Where(c => c.DataType == typeof(decimal)).Select(c => c.ColumnName));
        }

        /// <summary>
        /// Asks for a file and writes the grid's visible columns and rows to it as an Excel workbook (.xls).
        /// </summary>
        public static void DataToExcel(string title, DataGridView grid)
        {
            string sFile;
            using (SaveFileDialog oDlg = new SaveFileDialog())
            {
                oDlg.Title = title;
                oDlg.Filter = "Excel (*.xls)|*.xls";
                oDlg.FileName = title + ".xls";
                // Cancelling returns before any workbook is built.
                if (oDlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                sFile = oDlg.FileName;
            }
            IWorkbook oBook = new HSSFWorkbook();
            ISheet oSheet = oBook.CreateSheet(title);
            // Visible columns are taken in on-screen order, so the sheet's column layout matches
            // what the user sees.
            List<DataGridViewColumn> oCols = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            IRow oHead = oSheet.CreateRow(0);
            for (int j = 0; j < oCols.Count; j++)
            {
                oHead.CreateCell(j).SetCellValue(oCols[j].HeaderText);
            }
            foreach (DataGridViewRow oRow in grid.Rows)
            {
                // Row 0 holds the headers, so grid row i goes to sheet row i + 1.
                IRow oLine = oSheet.CreateRow(oRow.Index + 1);
                for (int j = 0; j < oCols.Count; j++)
                {
                    object value = oRow.Cells[oCols[j].Index].Value;
                    ICell oCell = oLine.CreateCell(j);
                    // Numeric values are written as numbers so Excel can calculate with them.
                    // Everything else is written as text, with dates formatted as yyyy-MM-dd.
                    if (value is decimal || value is double || value is float || value is int || value is long)
                    {
                        oCell.SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        oCell.SetCellValue(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : ClsPub.isStrNull(value));
                    }
                }
            }
            // File.Create overwrites a file that already exists at the chosen path.
            using (FileStream oStream = File.Create(sFile))
            {
                oBook.Write(oStream);
            }
            MessageBox.Show("引出完毕：" + sFile, "提示");
        }
    }
}
