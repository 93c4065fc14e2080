/*
 * Drives the bill form's print buttons and its grid layout settings, then checks what they
 * produce. Each test opens or saves a bill inside Run, and scripts any modal dialog through
 * ui.OnDialog before the button that raises it is clicked. The print tests read the report object
 * the form builds, along with the preview grid and the print file. The layout tests change column
 * widths and hidden columns, close the form, reopen it and check that the settings were kept.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AccRecM.Tests.BillTests;
using static AccRecM.Tests.Ui;

namespace AccRecM.Tests
{
    /// <summary>
    /// The bill's printing through the template chooser and the report engine's stand-in, and its grid layout.
    /// </summary>
    public class PrintLayoutTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so the database is reset before each one.
        /// </summary>
        public PrintLayoutTests()
        {
            Db.Reset();
        }

        /// <summary>
        /// Finds the button by its Name among all the form's controls and clicks it; First throws
        /// if no button has that name.
        /// </summary>
        private static void Press(Form f, string button)
        {
            All(f).OfType<Button>().First(b => b.Name == button).PerformClick();
        }

        /// <summary>A saved bill with rows "甲", blank and "丙", and the chooser answered with OK or Cancel.</summary>
        private static YS_ReceiveShouldBill Printable(Ui ui, string chooserButton, List<string> seen)
        {
            // The blank middle row tests that rows without an entry are left out of the printed
            // records.
            YS_ReceiveShouldBill f = SavedBill(ui, "甲", "", "丙");
            // Adds a further empty row at the end of the grid, which also must not become a
            // record.
            C<DataGridView>(f, "grdMain").Rows.Add();
            // Logs each dialog's name together with the items of its list boxes, so a test can see
            // which template files the chooser offered.
            ui.OnDialog = d =>
            {
                seen.Add(d.Name + ":" + string.Join(",", All(d).OfType<ListBox>().SelectMany(l => l.Items.Cast<object>())));
                // Answers the template chooser with the given button; any other dialog is logged
                // with its grid's row count and then closed.
                if (d.Name == "Gy_OpenTmp")
                {
                    Press(d, chooserButton);
                }
                else
                {
                    // For the preview this count is the number of records shown.
                    seen.Add(d.Name + ":" + All(d).OfType<DataGridView>().First().RowCount);
                    d.Close();
                }
            };
            return f;
        }

        [Fact]
        public void SettingsOpensTheChooserAndBuildsNoReport()
        {
            Run(ui =>
            {
                List<string> seen = new List<string>();
                YS_ReceiveShouldBill f = Printable(ui, "cmdCancel", seen);
                // Cancelling the chooser must leave no report object behind.
                Click(f, "set");
                Assert.Equal(new[] { "Gy_OpenTmp:YS_ReceiveShouldBill.grf" }, seen);
                Assert.Null(C<grproLib.GridppReport>(f, "Report"));
                // With no template chosen, neither yl nor dy is expected to build a report either.
                Click(f, "yl");
                Click(f, "dy");
                Assert.Null(C<grproLib.GridppReport>(f, "Report"));
            });
        }

        [Fact]
        public void PreviewShowsTheHeaderAndOneRecordPerRowWithAnEndorser()
        {
            Run(ui =>
            {
                List<string> seen = new List<string>();
                YS_ReceiveShouldBill f = Printable(ui, "cmdOK", seen);
                Click(f, "yl");
                // Two rows: the blank row and the appended empty row are skipped.
                Assert.Equal("GridppPreview:2", seen.Last());
                grproLib.GridppReport report = C<grproLib.GridppReport>(f, "Report");
                Assert.Equal(new[] { "甲", "丙" }, report.Records.Select(r => r["备输人"]).ToArray());
                // 序号 is renumbered over the records that remain, so 丙 gets 2 rather than its grid
                // position 3.
                Assert.Equal(new[] { "1", "2" }, report.Records.Select(r => r["序号"]).ToArray());
                Assert.All(report.Records, r =>
                {
                    Assert.Equal("YSPJ000001", r["单据号"]);
                    Assert.Equal("销售部", r["部门"]);
                    Assert.Equal("张三", r["业务员"]);
                    Assert.Equal("头备注", r["表头备注"]);
                });
            });
        }

        [Fact]
        public void PrintWritesTheRecordsToTheStandInsFile()
        {
            Run(ui =>
            {
                // Points the report's print output at a fresh temp file, so the file's lines can
                // be read back after dy.
                grproLib.GridppReport.PrintFile = Path.GetTempFileName();
                YS_ReceiveShouldBill f = Printable(ui, "cmdOK", new List<string>());
                Click(f, "dy");
                string[] lines = File.ReadAllLines(grproLib.GridppReport.PrintFile);
                // The first line is a tab-separated header giving the field order; the header
                // fields come before the row fields.
                Assert.Equal("单据号\t日期\t部门\t业务员\t表头备注\t序号\t备输人\t备输日期\t备注", lines[0]);
                // One header line plus one line for each of the two records.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("YSPJ000001\t", lines[2]);
                Assert.Contains("\t销售部\t张三\t头备注\t2\t丙\t", lines[2]);
            });
        }

        [Fact]
        public void ColumnWidthsAreSavedAppliedOnOpenAndDroppedForTheDefault()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                // This width is changed before bclk, so it is written by that save.
                C<DataGridView>(f, "grdMain").Columns[2].Width = 170;
                Click(f, "bclk");
                // Changed after bclk, yet the test expects it back on reopen, so closing the form
                // must keep it too.
                C<DataGridView>(f, "grdMain").Columns[4].Width = 150;
                f.Close();
                f = ui.Open<YS_ReceiveShouldBill>();
                DataGridView grid = C<DataGridView>(f, "grdMain");
                Assert.Equal(170, grid.Columns[2].Width);
                Assert.Equal(150, grid.Columns[4].Width);
                Assert.Equal("备输人", grid.Columns[2].HeaderText);
                // mrlk resets the widths to 100, makes grdSum match the main grid again, and
                // deletes the saved .grid file.
                Click(f, "mrlk");
                Assert.Equal(100, grid.Columns[2].Width);
                Assert.Equal(grid.Columns[2].Width, C<DataGridView>(f, "grdSum").Columns[2].Width);
                Assert.False(File.Exists(Path.Combine(Pub_Class.ClsPub.AppPath, "GridSet", "YS_ReceiveShouldBill.grid")));
            });
        }

        [Fact]
        public void TickedColumnsAreHiddenAtOnceAndOnTheNextOpen()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                List<string> listed = new List<string>();
                ui.OnDialog = d =>
                {
                    CheckedListBox list = All(d).OfType<CheckedListBox>().First();
                    listed.AddRange(list.Items.Cast<string>());
                    // Ticks only 备注, which is column 4 of grdMain.
                    list.SetItemChecked(list.Items.IndexOf("备注"), true);
                    Press(d, "cmdOK");
                };
                C<ToolStripMenuItem>(f, "隐藏列设置ToolStripMenuItem").PerformClick();
                // The hide dialog lists 13 column names, starting with 序号.
                Assert.Equal(13, listed.Count);
                Assert.Equal("序号", listed[0]);
                // The tick takes effect as soon as the dialog closes, without reopening the form.
                Assert.False(C<DataGridView>(f, "grdMain").Columns[4].Visible);
                Assert.True(C<DataGridView>(f, "grdMain").Columns[2].Visible);
                f.Close();
                f = ui.Open<YS_ReceiveShouldBill>();
                Assert.False(C<DataGridView>(f, "grdMain").Columns[4].Visible);
                // After reopening, column 0 is expected to be hidden as well as the ticked column.
                Assert.False(C<DataGridView>(f, "grdMain").Columns[0].Visible);
            });
        }
    }
}
