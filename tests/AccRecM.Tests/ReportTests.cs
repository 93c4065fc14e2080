/*
 * Tests the receivables ageing report end to end, from its stored procedure through the filter
 * dialog to the form that shows the results. The constructor resets the database and inserts eight
 * bills dated in the current year, with the reporting period fixed at month 6. Call runs the
 * procedure directly and Rows reduces its result to "bill:days" pairs. The UI tests script the
 * filter dialog through Filter, then open the report form and read its grid, its totals strip, the
 * exported workbook and the saved column widths.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using SQLHelper;
using Xunit;
using static AccRecM.Tests.Ui;

namespace AccRecM.Tests
{
    /// <summary>
    /// The receivables ageing report, its filter dialog and its procedure, as at the end of June this year.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The year of every bill and of every procedure call, so the fixture dates stay in the
        /// year the report is run for.
        /// </summary>
        private static readonly int Y = DateTime.Today.Year;

        /// <summary>
        /// B5 is dated in July, after period 6, and B6 and B7 are deleted and closed, so the
        /// results only ever hold B1, B2, B3, B4 and B8, plus B9 in one test.
        /// </summary>
        public ReportTests()
        {
            Db.Reset();
            Bill("B1", "C01", "05-01", "06-15", 1000);
            Bill("B2", "C01", "06-01", "07-31", 200);
            Bill("B3", "C02", "01-01", "03-01", 300);
            Bill("B4", "C03", "04-01", "05-10", 400);
            Bill("B5", "C03", "07-01", "08-01", 500);
            Bill("B6", "C02", "02-01", "03-01", 600, deleteMan: "admin");
            Bill("B7", "C02", "02-01", "03-01", 700, closeMan: "admin");
            Bill("B8", "C01", "02-01", "04-15", 50);
        }

        private static void Bill(string no, string customer, string date, string mature, decimal money, string deleteMan = "", string closeMan = "")
        {
            // Looks up the customer's HItemID from its HNumber; every date field except
            // HMatureDate gets the bill date, and HYear and HPeriod are left at 0.
            Db.Exec("INSERT INTO YS_ReceiveShouldBillMain (HBillNo, HDate, HYear, HPeriod, HSignDate, HAccDate, HMatureDate, HCusID, HBillMoney, HDeleteMan, HCloseMan) "
                + "SELECT @p0, @p1, 0, 0, @p1, @p1, @p2, HItemID, @p3, @p4, @p5 FROM Gy_Customer WHERE HNumber = @p6",
                no, Y + "-" + date, Y + "-" + mature, money, deleteMan, closeMan, customer);
        }

        private static DataTable Call(string first, string last, string status)
        {
            string info = "";
            // Runs the procedure for period 6 of year Y with the first and last customer numbers
            // and the status text, all built into one string.
            DataSet result = new ClsCN().RunProcReturn("exec h_p_Sc_ShouldIncomeOverDateReport " + Y + ",6,'" + first + "','" + last + "','" + status + "'", "t", ref info);
            // A null result fails the test, and the info text from the call becomes the failure
            // message.
            Assert.True(result != null, info);
            return result.Tables[0];
        }

        private static string Rows(DataTable t)
        {
            // Cells are concatenated as they come, so a row of B1 with 15 days gives "B1:15".
            return string.Join(" ", t.Rows.Cast<DataRow>().Select(r => r["单据号"] + ":" + r["超期天数"]));
        }

        [Fact]
        public void TheProcedureAgesTheOpenBillsAsAtTheMonthsEndIntoOneBandEach()
        {
            DataTable all = Call("", "", "全部");
            // Days are counted to 30 June. For example B8, due 04-15, gives 15 + 31 + 30 = 76, and
            // B2, due after June, gives 0. Rows come grouped by customer: C01, then C02, then C03.
            Assert.Equal("B1:15 B2:0 B8:76 B3:121 B4:51", Rows(all));
            string[] bands = { "未到期", "1-30天", "31-60天", "61-90天", "90天以上" };
            // The band each row falls in: 15 days is 1-30, 0 is not yet due, 76 is 61-90, 121 is
            // over 90 and 51 is 31-60.
            string[] expected = { "1-30天", "未到期", "61-90天", "90天以上", "31-60天" };
            for (int i = 0; i < all.Rows.Count; i++)
            {
                Assert.Equal(all.Rows[i]["票面金额"], all.Rows[i][expected[i]]);
                // The whole face amount sits in a single band, so the five band columns add up to
                // it.
                Assert.Equal(all.Rows[i]["票面金额"], bands.Sum(b => (decimal)all.Rows[i][b]));
            }
            Assert.Equal(typeof(decimal), all.Columns["90天以上"].DataType);
            // 超期 keeps rows with more than 0 days; 未超期 keeps only B2.
            Assert.Equal("B1:15 B8:76 B3:121 B4:51", Rows(Call("", "", "超期")));
            Assert.Equal("B2:0", Rows(Call("", "", "未超期")));
            // A blank bound is open: a first number of C02 alone gives C02 and C03, while a last
            // number of C01 alone gives only C01.
            Assert.Equal("B3:121 B4:51", Rows(Call("C02", "", "全部")));
            Assert.Equal("B1:15 B2:0 B8:76", Rows(Call("", "C01", "全部")));
            Assert.Equal("B3:121", Rows(Call("C02", "C02", "全部")));
        }

        /// <summary>Answers the filter dialog: the status and range given, then OK; or Cancel.</summary>
        private static void Filter(Ui ui, string status, string first = "", string last = "", bool ok = true, Action<Form> look = null)
        {
            ui.OnDialog = d =>
            {
                if (d.Name != "Sc_ShouldIncomeOverDateReportDlg")
                {
                    // The customer chooser is answered with 丙公司; any other picker gets null.
                    Pick(d, d.Text == "选择客户" ? "丙公司" : null);
                    return;
                }
                if (look != null)
                {
                    look(d);
                }
                // Index 0 of cmbYear is the current year, as the dialog test shows.
                C<ComboBox>(d, "cmbYear").SelectedIndex = 0;
                C<ComboBox>(d, "cmbPeriod").Text = "6";
                C<ComboBox>(d, "cmbHOver").Text = status;
                C<TextBox>(d, "txtHBCusID").Text = first;
                C<TextBox>(d, "txtHECusID").Text = last;
                C<Button>(d, ok ? "cmdOK" : "cmdCancel").PerformClick();
            };
        }

        private static DataGridView Grid(Form f)
        {
            return C<DataGridView>(f, "grdMain");
        }

        private static string Shown(Form f)
        {
            // Column 2 of the report grid is the bill number.
            return string.Join(" ", Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
        }

        private static Sc_ShouldIncomeOverDateReport Open(Ui ui)
        {
            return ui.Open<Sc_ShouldIncomeOverDateReport>("Sc_ShouldIncomeOverDateReport");
        }

        [Fact]
        public void TheFilterDialogShowsByItselfWithItsDefaultsAndCustomerButtons()
        {
            Run(ui =>
            {
                string seen = "";
                Filter(ui, "全部", ok: false, look: d =>
                {
                    ComboBox years = C<ComboBox>(d, "cmbYear");
                    seen = string.Join(",", years.Items.Cast<object>()) + " " + years.Text + " " + C<ComboBox>(d, "cmbPeriod").Text + " " + C<ComboBox>(d, "cmbHOver").Text;
                    C<Button>(d, "cmdHBCusID").PerformClick();
                    seen += " " + C<TextBox>(d, "txtHBCusID").Text + "-" + C<TextBox>(d, "txtHECusID").Text;
                    C<TextBox>(d, "txtHECusID").Text = "";
                    C<Button>(d, "cmdHECusID").PerformClick();
                    seen += " " + C<TextBox>(d, "txtHECusID").Text;
                });
                Sc_ShouldIncomeOverDateReport f = Open(ui);
                // The years offered are this year and the three before it, and the period defaults
                // to the current month. Picking 丙公司 for the first customer fills both boxes with
                // C03, and the end button alone fills only the end box.
                Assert.Equal(Y + "," + (Y - 1) + "," + (Y - 2) + "," + (Y - 3) + " " + Y + " " + DateTime.Today.Month + " 全部 C03-C03 C03", seen);
                // Cancelling the filter dialog leaves the grid without any columns.
                Assert.Equal(0, Grid(f).ColumnCount);
            });
        }

        [Fact]
        public void OkRunsTheProcedureAndTheTotalsStripSumsTheMoneyColumns()
        {
            Run(ui =>
            {
                Filter(ui, "超期");
                Sc_ShouldIncomeOverDateReport f = Open(ui);
                Assert.Equal("B1 B8 B3 B4", Shown(f));
                Assert.Equal("客户代码", Grid(f).Columns[0].HeaderText);
                DataGridView strip = All(f).OfType<DataGridView>().First(g => g.Name == "grdMainSum");
                // 1000 + 50 + 300 + 400 for the four overdue bills; 31-60天 holds only B4's 400.
                Assert.Equal(1750m, strip.Rows[0].Cells["票面金额"].Value);
                Assert.Equal(400m, strip.Rows[0].Cells["31-60天"].Value);
                Assert.Equal("合计", strip.Rows[0].Cells[0].Value);
                // The days column is not summed, so its total cell stays empty.
                Assert.Null(strip.Rows[0].Cells["超期天数"].Value);
                Grid(f).Columns[5].Width = 133;
                // The strip follows width changes made to the main grid.
                Assert.Equal(133, strip.Columns[5].Width);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void QueryReopensTheDialogWithTheLastValuesAndEnterRunsItAgain()
        {
            Run(ui =>
            {
                Filter(ui, "全部", "C02", "C03");
                Sc_ShouldIncomeOverDateReport f = Open(ui);
                Assert.Equal("B3 B4", Shown(f));
                string last = "";
                Filter(ui, "未超期", look: d => last = C<TextBox>(d, "txtHBCusID").Text + C<TextBox>(d, "txtHECusID").Text + C<ComboBox>(d, "cmbHOver").Text);
                // cx reopens the dialog already holding the previous values, C02, C03 and 全部. The
                // Filter handler then overrides them with blank bounds and 未超期.
                C<ToolStripButton>(f, "cx").PerformClick();
                ui.Pump();
                Assert.Equal("C02C03全部", last);
                Assert.Equal("B2", Shown(f));
                // B9 is due on 30 June, so at the month's end it is 0 days late and counts as not
                // overdue.
                Bill("B9", "C02", "06-01", "06-30", 9);
                // OnKeyUp is protected, so it is reached through reflection; Enter reruns the last
                // filter without opening the dialog.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { new KeyEventArgs(Keys.Enter) });
                ui.Pump();
                Assert.Equal("B2 B9", Shown(f));
                // Closing the dialog without OK leaves the grid as it was.
                ui.OnDialog = d => d.Close();
                C<ToolStripButton>(f, "cx").PerformClick();
                ui.Pump();
                Assert.Equal("B2 B9", Shown(f));
            });
        }

        [Fact]
        public void TheFilterSavedAtOkIsRestoredWhenTheReportOpensAgain()
        {
            Run(ui =>
            {
                Filter(ui, "超期", "C02", "C03");
                Open(ui).Close();
                string restored = "";
                ui.OnDialog = d =>
                {
                    // Pumps messages first, so the values loaded when the dialog opens are in
                    // place before they are read.
                    ui.Pump();
                    restored = C<TextBox>(d, "txtHBCusID").Text + C<TextBox>(d, "txtHECusID").Text + C<ComboBox>(d, "cmbHOver").Text + C<ComboBox>(d, "cmbPeriod").Text;
                    d.Close();
                };
                Open(ui);
                Assert.Equal("C02C03超期6", restored);
            });
        }

        [Fact]
        public void AFailedProcedureCallSaysSoWithTheReason()
        {
            Run(ui =>
            {
                // Renaming the table makes the procedure fail, so the form's error path runs.
                Db.Exec("RENAME TABLE Gy_Customer TO Gy_Customer_Away");
                try
                {
                    Filter(ui, "全部");
                    Sc_ShouldIncomeOverDateReport f = Open(ui);
                    Assert.StartsWith("没有返回任何结果,尝试再次查询！", ui.Messages.Single());
                    Assert.Contains("Gy_Customer", ui.Messages.Single());
                    Assert.Equal(0, Grid(f).RowCount);
                }
                finally
                {
                    // Renames the table back even when an assertion fails.
                    Db.Exec("RENAME TABLE Gy_Customer_Away TO Gy_Customer");
                }
            });
        }

        [Fact]
        public void ExportWritesTheGridToTheWorkbookTheUserChooses()
        {
            Run(ui =>
            {
                Filter(ui, "全部", "C02", "C03");
                Sc_ShouldIncomeOverDateReport f = Open(ui);
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
                ui.OnDialog = d =>
                {
                    // Picks the plain editable combo box of the save dialog, types the path into
                    // it and then presses Save.
                    All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = file;
                    All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                C<ToolStripButton>(f, "yc").PerformClick();
                using (FileStream stream = File.OpenRead(file))
                {
                    ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                    Assert.Equal("客户代码", sheet.GetRow(0).GetCell(0).StringCellValue);
                    // Column 11 is the last band, which puts the five bands in columns 7 to 11
                    // after 票面金额 in 5 and 超期天数 in 6.
                    Assert.Equal("90天以上", sheet.GetRow(0).GetCell(11).StringCellValue);
                    Assert.Equal("B3", sheet.GetRow(1).GetCell(2).StringCellValue);
                    Assert.Equal(300, sheet.GetRow(1).GetCell(5).NumericCellValue);
                    Assert.Equal(121, sheet.GetRow(1).GetCell(6).NumericCellValue);
                    Assert.Equal("B4", sheet.GetRow(2).GetCell(2).StringCellValue);
                    // Only the header row and the two rows for C02 and C03 are written.
                    Assert.Null(sheet.GetRow(3));
                }
            });
        }

        [Fact]
        public void ColumnWidthsAreSavedAndDroppedAndExitCloses()
        {
            Run(ui =>
            {
                Filter(ui, "全部");
                Sc_ShouldIncomeOverDateReport f = Open(ui);
                Grid(f).Columns[1].Width = 180;
                C<ToolStripButton>(f, "bclk").PerformClick();
                f.Close();
                f = Open(ui);
                Assert.Equal(180, Grid(f).Columns[1].Width);
                C<ToolStripButton>(f, "mrlk").PerformClick();
                // mrlk restores the width of 100 at once, and the reopen that follows shows the
                // reset was saved.
                Assert.Equal(100, Grid(f).Columns[1].Width);
                f.Close();
                f = Open(ui);
                Assert.Equal(100, Grid(f).Columns[1].Width);
                C<ToolStripButton>(f, "tc").PerformClick();
                // Pumps messages so that the close started by tc finishes before OpenForms is
                // checked.
                ui.Pump(100);
                Assert.DoesNotContain(f, Application.OpenForms.Cast<Form>());
            });
        }
    }
}
