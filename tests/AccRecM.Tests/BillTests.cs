/*
 * Drives the bill form through its toolbar, lookup buttons, text boxes and row grid, then checks
 * both what the form shows and what the bill tables hold. Pickers answer each lookup dialog by its
 * caption, Type edits a grid cell the way a user would, Fill builds a header that passes the save
 * checks, and SavedBill fills and saves a new bill. Bill inserts a stored bill straight by SQL, so
 * the navigation, copy and delete tests have bills to find. Each test wraps its steps in Run and
 * reads the messages recorded during it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AccRecM.Tests.Ui;

namespace AccRecM.Tests
{
    /// <summary>
    /// The bill's entry jobs, through its own buttons.
    /// </summary>
    public class BillTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; the tests
        /// count on that, since each expects its first new bill to be numbered YSPJ000001.
        /// </summary>
        public BillTests()
        {
            Db.Reset();
        }

        /// <summary>Answers each picker with the row named for its caption (none: cancel).</summary>
        internal static void Pickers(Ui ui, Dictionary<string, string> choices)
        {
            // The handler is replaced, not added to, so each call to Pickers drops the previous
            // answers; a caption missing from choices passes null to Pick.
            ui.OnDialog = f =>
            {
                string value;
                Pick(f, choices.TryGetValue(f.Text, out value) ? value : null);
            };
        }

        internal static void Click(Form f, string button)
        {
            C<ToolStripButton>(f, button).PerformClick();
        }

        /// <summary>Types into a row-grid cell as a user would; false when the grid refuses the edit.</summary>
        internal static bool Type(DataGridView grid, int row, int col, string text)
        {
            // BeginEdit works on the current cell, so the cell must be made current first.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // BeginEdit returns false for a read-only cell or a cancelled edit, and a cell with no
            // editing control has nothing to type into; both count as refused.
            if (!grid.BeginEdit(true) || grid.EditingControl == null)
            {
                return false;
            }
            // The grid reads the value from its editor on EndEdit, so the cell changes through the
            // grid's own commit, as it would after a user's typing.
            grid.EditingControl.Text = text;
            // EndEdit returns false when validation rejects the value, which callers read as a
            // refused edit.
            return grid.EndEdit();
        }

        /// <summary>Fills a valid header through the pickers and boxes, and rows with the endorsers given.</summary>
        internal static void Fill(Ui ui, YS_ReceiveShouldBill f, params string[] endorsers)
        {
            // The keys are the picker windows' captions; each lookup button below opens one of
            // them, and the row named here is chosen.
            Pickers(ui, new Dictionary<string, string> { { "选择客户", "甲公司" }, { "选择币别", "美元" }, { "选择部门", "销售部" }, { "选择业务员", "张三" }, { "选择银行", "工商银行" } });
            foreach (string b in new[] { "cmdHCusID", "cmdHCurID", "cmdHDeptID", "cmdHEmpID", "cmdHBankID" })
            {
                C<Button>(f, b).PerformClick();
            }
            // The cents matter: the save test reads the stored HBillMoney back as exactly
            // 1234567.89.
            C<TextBox>(f, "txtHBillMoney").Text = "1234567.89";
            C<TextBox>(f, "txtHPayDays").Text = "90";
            C<TextBox>(f, "txtHContractNo").Text = "HT-01";
            C<TextBox>(f, "txtHRemark").Text = "头备注";
            DataGridView grid = C<DataGridView>(f, "grdMain");
            foreach (string e in endorsers)
            {
                Click(f, "AddRow");
                // An empty endorser still adds a row but types nothing into it; the save test
                // passes one to show that the blank row is not stored.
                if (e != "")
                {
                    // Column 2 is the endorser column, and the row just added is the grid's last.
                    Assert.True(Type(grid, grid.RowCount - 1, 2, e));
                }
            }
        }

        /// <summary>
        /// Returns the form after bc so the caller can check what it shows; it does not itself
        /// check that the save worked.
        /// </summary>
        internal static YS_ReceiveShouldBill SavedBill(Ui ui, params string[] endorsers)
        {
            YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
            Fill(ui, f, endorsers);
            Click(f, "bc");
            return f;
        }

        /// <summary>A stored bill, written straight to the database.</summary>
        internal static long Bill(string billNo, string checker = "", int status = 1, string closeMan = "", string deleteMan = "")
        {
            // The INSERT … SELECT gives every stored bill the lowest customer id through
            // MIN(HItemID), and HCheckDate stays NULL unless a checker is given.
            Db.Exec("INSERT INTO YS_ReceiveShouldBillMain (HBillNo, HDate, HYear, HPeriod, HSignDate, HAccDate, HMatureDate, HCusID, HBillMoney, "
                + "HMaker, HChecker, HCheckDate, HBillStatus, HCloseMan, HDeleteMan) SELECT @p0, NOW(), 2026, 1, NOW(), NOW(), NOW(), MIN(HItemID), 100, "
                + "'admin', @p1, IF(@p1 = '', NULL, NOW()), @p2, @p3, @p4 FROM Gy_Customer", billNo, checker, status, closeMan, deleteMan);
            // The id is read back by bill number, so the numbers used within one test must differ.
            long id = Convert.ToInt64(Db.Scalar("SELECT HInterID FROM YS_ReceiveShouldBillMain WHERE HBillNo = @p0", billNo));
            // One endorsement row per bill, named from its bill number, lets the navigation tests
            // tell which bill's rows are on screen.
            Db.Exec("INSERT INTO YS_ReceiveShouldBillSub (HInterID, HEntryID, HEndorser) VALUES (@p0, 1, @p1)", id, "背书" + billNo);
            return id;
        }

        [Fact]
        public void OpensOnANewBillNumberedFromTheNumberingTable()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                // Opening must use the number up, not just read it: the form shows YSPJ000001 and
                // the numbering row's HNextNo has already moved on to 2.
                Assert.Equal("YSPJ000001", C<TextBox>(f, "txtHBillNo").Text);
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT HNextNo FROM Gy_BillNumber WHERE HBillType = '2001'")));
                Assert.True(C<ToolStripButton>(f, "bc").Enabled);
                Assert.False(C<ToolStripButton>(f, "xz").Enabled);
                Assert.Equal("admin", C<Label>(f, "txtHMaker").Text);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void NewGivesTheNextNumberABlankHeaderAndAddMode()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = SavedBill(ui, "甲");
                // xz must give YSPJ000002, since the saved bill used YSPJ000001; lookup boxes
                // return with text "" and Tag "0", the Tag being where the chosen id is kept.
                Click(f, "xz");
                Assert.Equal("YSPJ000002", C<TextBox>(f, "txtHBillNo").Text);
                Assert.Equal("", C<TextBox>(f, "txtHCusID").Text);
                Assert.Equal("0", C<TextBox>(f, "txtHCusID").Tag);
                Assert.Equal("", C<TextBox>(f, "txtHContractNo").Text);
                Assert.Equal(0, C<DataGridView>(f, "grdMain").RowCount);
                Assert.Equal("", C<Label>(f, "txtHMakeDate").Text);
                Assert.True(C<ToolStripButton>(f, "bc").Enabled);
                Assert.True(C<ToolStripButton>(f, "AddRow").Enabled);
                Assert.False(C<ToolStripButton>(f, "sh").Enabled);
            });
        }

        [Fact]
        public void LookupsFillNameIdRateAndAccountAndCancelBlanksThem()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                Fill(ui, f);
                Assert.Equal("甲公司", C<TextBox>(f, "txtHCusID").Text);
                Assert.Equal(Db.Scalar("SELECT HItemID FROM Gy_Customer WHERE HNumber = 'C01'").ToString(), C<TextBox>(f, "txtHCusID").Tag);
                Assert.Equal("美元", C<TextBox>(f, "txtHCurID").Text);
                // The rate and the bank account are filled as side effects of choosing the
                // currency and the bank.
                Assert.Equal("7.1", C<TextBox>(f, "txtHExRate").Text);
                Assert.Equal("销售部", C<TextBox>(f, "txtHDeptID").Text);
                Assert.Equal("张三", C<TextBox>(f, "txtHEmpID").Text);
                Assert.Equal("工商银行", C<TextBox>(f, "txtHBankID").Text);
                Assert.Equal("6222-0001", C<TextBox>(f, "txtHBankNo").Text);

                // With an empty map every picker gets null, and each lookup must then clear its
                // box to "" with Tag "0", along with the rate and account that came with it.
                Pickers(ui, new Dictionary<string, string>());
                foreach (string b in new[] { "cmdHCusID", "cmdHCurID", "cmdHDeptID", "cmdHEmpID", "cmdHBankID" })
                {
                    C<Button>(f, b).PerformClick();
                    TextBox box = C<TextBox>(f, b.Replace("cmd", "txt"));
                    Assert.Equal("", box.Text);
                    Assert.Equal("0", box.Tag);
                }
                Assert.Equal("", C<TextBox>(f, "txtHExRate").Text);
                Assert.Equal("", C<TextBox>(f, "txtHBankNo").Text);
            });
        }

        [Fact]
        public void RowsAreAddedTypedAndDeletedWithSequenceAndSumGridFollowing()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                DataGridView grid = C<DataGridView>(f, "grdMain");
                DataGridView sum = C<DataGridView>(f, "grdSum");
                Click(f, "AddRow");
                Click(f, "AddRow");
                Click(f, "AddRow");
                // The sequence column holds ints 1, 2, 3, so the comparison checks the value type
                // as well as the number.
                Assert.Equal(new object[] { 1, 2, 3 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray());
                Assert.True(Type(grid, 0, 2, "甲"));
                Assert.True(Type(grid, 0, 4, "备"));
                // Columns 1 and 5 must refuse typing, while columns 2 and 4 accept it.
                Assert.False(Type(grid, 0, 5, "9"));
                Assert.False(Type(grid, 0, 1, "9"));
                // Deleting the middle row must leave row 0 alone and renumber the rest 1, 2 rather
                // than 1, 3.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                Click(f, "DelRow");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("甲", grid.Rows[0].Cells[2].Value);
                Assert.Equal(new object[] { 1, 2 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray());
                // The sum grid must mirror the row grid's columns and widths and show the totals
                // caption in column 1.
                Assert.Equal(grid.ColumnCount, sum.ColumnCount);
                Assert.Equal("合计", sum.Rows[0].Cells[1].Value);
                Assert.Equal(grid.Columns[2].Width, sum.Columns[2].Width);
            });
        }

        [Fact]
        public void SaveStoresHeaderAndRowsWithAnEndorserAndShowsTheBillAgain()
        {
            Run(ui =>
            {
                // The middle endorser is empty, so three rows are added but only two are expected
                // back.
                YS_ReceiveShouldBill f = SavedBill(ui, "甲", "", "丙");
                Assert.Equal("单据存盘完毕!单据号:YSPJ000001", ui.Messages.Last());
                System.Data.DataRow main = Db.Query("SELECT * FROM YS_ReceiveShouldBillMain").Rows[0];
                Assert.Equal("YSPJ000001", main["HBillNo"]);
                // main[...] is an object, so these compare boxed values and need the column to
                // come back as decimal; a double would not match.
                Assert.Equal(1234567.89m, main["HBillMoney"]);
                Assert.Equal(90, Convert.ToInt32(main["HPayDays"]));
                Assert.Equal("HT-01", main["HContractNo"]);
                Assert.Equal(7.1m, main["HExRate"]);
                Assert.Equal("6222-0001", main["HBankNo"]);
                Assert.Equal("admin", main["HMaker"]);
                // With the bill date left at today, the stored period must be the current month.
                Assert.Equal(DateTime.Today.Month, Convert.ToInt32(main["HPeriod"]));
                System.Data.DataTable rows = Db.Query("SELECT HEntryID, HEndorser FROM YS_ReceiveShouldBillSub ORDER BY HEntryID");
                // Entry ids keep the rows' positions, 1 and 3, so the skipped blank row leaves a
                // gap.
                Assert.Equal(new[] { "1 甲", "3 丙" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1]).ToArray());
                Assert.Equal("admin", C<Label>(f, "txtHMaker").Text);
                Assert.NotEqual("", C<Label>(f, "txtHMakeDate").Text);
                Assert.Equal("甲公司", C<TextBox>(f, "txtHCusID").Text);
                Assert.Equal(2, C<DataGridView>(f, "grdMain").RowCount);
                Assert.True(C<ToolStripButton>(f, "xg").Enabled);
                Assert.False(C<ToolStripButton>(f, "bc").Enabled);
            });
        }

        [Fact]
        public void SaveChecksStopTheSaveInTheirOrder()
        {
            Run(ui =>
            {
                // A stored OLD-1 and a closed current period are set up first, so the
                // duplicate-number and closed-period checks have something to stop on.
                Bill("OLD-1");
                Db.Exec("INSERT INTO Gy_ClosedPeriod (HYear, HPeriod) VALUES (@p0, @p1)", DateTime.Today.Year, DateTime.Today.Month);
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                Pickers(ui, new Dictionary<string, string> { { "选择客户", "甲公司" }, { "选择币别", "人民币" } });
                // Each step clicks bc, checks the newest message, and confirms the table still
                // holds only OLD-1.
                Action<string> step = expected =>
                {
                    Click(f, "bc");
                    Assert.Equal(expected, ui.Messages.Last());
                    Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillMain")));
                };
                // The expected messages fix the order of the checks: currency, bill amount, pay
                // days, customer, contract number, duplicate number, then closed period.
                step("币别没有选择！");
                C<Button>(f, "cmdHCurID").PerformClick();
                step("票面金额没有填写！");
                C<TextBox>(f, "txtHBillMoney").Text = "abc";
                // Text that does not parse as a number counts the same as an empty amount.
                step("票面金额没有填写！");
                C<TextBox>(f, "txtHBillMoney").Text = "10";
                step("付款期限没有填写！");
                C<TextBox>(f, "txtHPayDays").Text = "30";
                step("客户没有选择！");
                C<Button>(f, "cmdHCusID").PerformClick();
                step("合同号没有填写！");
                C<TextBox>(f, "txtHContractNo").Text = "HT";
                C<TextBox>(f, "txtHBillNo").Text = "OLD-1";
                step("单据号重复！不允许保存！");
                C<TextBox>(f, "txtHBillNo").Text = "NEW-1";
                step("会计期间" + DateTime.Today.Year + "年" + DateTime.Today.Month + "月已经结账，不允许保存");
                // Only once the closed period is removed does the save go through, under the typed
                // number NEW-1.
                Db.Exec("DELETE FROM Gy_ClosedPeriod");
                Click(f, "bc");
                Assert.Equal("单据存盘完毕!单据号:NEW-1", ui.Messages.Last());
            });
        }

        [Fact]
        public void EditThenSaveUpdatesTheSameBill()
        {
            Run(ui =>
            {
                Db.Grant("YS_ReceiveShouldBill_Edit");
                YS_ReceiveShouldBill f = SavedBill(ui, "甲");
                Click(f, "xg");
                Assert.True(C<ToolStripButton>(f, "bc").Enabled);
                C<TextBox>(f, "txtHContractNo").Text = "HT-02";
                DataGridView grid = C<DataGridView>(f, "grdMain");
                Click(f, "AddRow");
                Assert.True(Type(grid, 1, 2, "乙"));
                Click(f, "bc");
                // The save after editing must update in place: still one header, the new contract
                // number, HUpDater set, and both rows stored.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillMain")));
                Assert.Equal("HT-02", Db.Scalar("SELECT HContractNo FROM YS_ReceiveShouldBillMain"));
                Assert.Equal("admin", Db.Scalar("SELECT HUpDater FROM YS_ReceiveShouldBillMain"));
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillSub")));
                Assert.Equal("admin", C<Label>(f, "txtHUpDater").Text);
                Assert.NotEqual("", C<Label>(f, "txtHUpDateDate").Text);
                Assert.False(C<ToolStripButton>(f, "bc").Enabled);
            });
        }

        [Fact]
        public void FirstPreviousNextAndLastGoByBillNumber()
        {
            Run(ui =>
            {
                // The bills are inserted out of order, so the walk shows that moving goes by bill
                // number and not by insertion order.
                Bill("B-2");
                Bill("B-1");
                Bill("B-3");
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                TextBox no = C<TextBox>(f, "txtHBillNo");
                Click(f, "fq");
                Assert.Equal("B-1", no.Text);
                Assert.Equal("背书B-1", C<DataGridView>(f, "grdMain").Rows[0].Cells[2].Value);
                Click(f, "syz");
                Assert.Equal("B-1", no.Text);
                Click(f, "xyz");
                Assert.Equal("B-2", no.Text);
                Click(f, "mz");
                Assert.Equal("B-3", no.Text);
                // At either end a further step stays on the same bill instead of wrapping round.
                Click(f, "xyz");
                Assert.Equal("B-3", no.Text);
                Click(f, "syz");
                Assert.Equal("B-2", no.Text);
                Click(f, "sz");
                Assert.Equal("B-1", no.Text);
                // Any message seen must be the abandon prompt; no other prompt may appear while
                // moving between stored bills.
                Assert.All(ui.Messages, m => Assert.Equal("单据尚未保存,是否放弃？", m));
            });
        }

        [Fact]
        public void CopyKeepsHeaderAndRowsWithANewNumberAndBlankAuditLabels()
        {
            Run(ui =>
            {
                Bill("B-1", checker: "admin", status: 2);
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                Click(f, "fq");
                // The checked bill shows a check date, which the copy must clear along with every
                // other audit label.
                Assert.NotEqual("", C<Label>(f, "txtHCheckDate").Text);
                Click(f, "fz");
                // The copy takes a fresh number, YSPJ000002, since opening the form already used
                // YSPJ000001.
                Assert.Equal("YSPJ000002", C<TextBox>(f, "txtHBillNo").Text);
                foreach (string l in new[] { "txtHMakeDate", "txtHChecker", "txtHCheckDate", "txtHCloseMan", "txtHCloseDate", "txtHDeleteMan", "txtHDeleteDate", "txtHUpDater", "txtHUpDateDate" })
                {
                    Assert.Equal("", C<Label>(f, l).Text);
                }
                Assert.Equal("甲公司", C<TextBox>(f, "txtHCusID").Text);
                Assert.Equal("背书B-1", C<DataGridView>(f, "grdMain").Rows[0].Cells[2].Value);
                C<TextBox>(f, "txtHBillMoney").Text = "5";
                C<TextBox>(f, "txtHPayDays").Text = "5";
                C<TextBox>(f, "txtHContractNo").Text = "HT";
                Pickers(ui, new Dictionary<string, string> { { "选择币别", "人民币" } });
                C<Button>(f, "cmdHCurID").PerformClick();
                Click(f, "bc");
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillMain")));
                Assert.Equal("背书B-1", Db.Scalar("SELECT s.HEndorser FROM YS_ReceiveShouldBillSub s JOIN YS_ReceiveShouldBillMain m ON m.HInterID = s.HInterID WHERE m.HBillNo = 'YSPJ000002'"));
                // The copy's stored HChecker must be "", so the check does not carry over.
                Assert.Equal("", Db.Scalar("SELECT HChecker FROM YS_ReceiveShouldBillMain WHERE HBillNo = 'YSPJ000002'"));
            });
        }

        [Fact]
        public void AbandonAfterConfirmationGoesToTheFirstBillOrANewOne()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                TextBox no = C<TextBox>(f, "txtHBillNo");
                // With Cancel the new bill stays; with OK, fq leaves it, and with no stored bill
                // the form starts another new one under YSPJ000002.
                ui.Reply = DialogResult.Cancel;
                Click(f, "fq");
                Assert.Equal("单据尚未保存,是否放弃？", ui.Messages.Last());
                Assert.Equal("YSPJ000001", no.Text);
                ui.Reply = DialogResult.OK;
                Click(f, "fq");
                Assert.Equal("YSPJ000002", no.Text);
                Assert.True(C<ToolStripButton>(f, "bc").Enabled);
                // Once a bill exists, fq shows it with bc turned off.
                Bill("B-1");
                Click(f, "fq");
                Assert.Equal("B-1", no.Text);
                Assert.False(C<ToolStripButton>(f, "bc").Enabled);
            });
        }

        [Fact]
        public void DeleteRemovesTheBillAndShowsTheNextThePreviousOrANewOne()
        {
            Run(ui =>
            {
                Bill("B-1");
                Bill("B-2");
                Bill("B-3");
                Db.Grant("YS_ReceiveShouldBill_Delete");
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                TextBox no = C<TextBox>(f, "txtHBillNo");
                Click(f, "fq");
                Click(f, "xyz");
                ui.Reply = DialogResult.Cancel;
                Click(f, "sc");
                Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillMain")));
                ui.Reply = DialogResult.OK;
                Click(f, "sc");
                Assert.Equal("删除成功", ui.Messages.Last());
                Assert.Null(Db.Scalar("SELECT HBillNo FROM YS_ReceiveShouldBillMain WHERE HBillNo = 'B-2'"));
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillSub")));
                // After B-2 is deleted, with its endorsement row, the next bill, B-3, is shown;
                // deleting B-3, now the last, falls back to B-1, and deleting the only one left
                // blanks the form.
                Assert.Equal("B-3", no.Text);
                Click(f, "sc");
                Assert.Equal("B-1", no.Text);
                Click(f, "sc");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillMain")));
                Assert.Equal("", C<TextBox>(f, "txtHContractNo").Text);
                Assert.Equal("", no.Text);
            });
        }

        [Fact]
        public void ExitClosesTheForm()
        {
            Run(ui =>
            {
                YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
                Click(f, "tc");
                ui.Pump(100);
                // The form must be both hidden and gone from Application.OpenForms, so merely
                // hiding it would not pass.
                Assert.False(f.Visible);
                Assert.DoesNotContain(f, Application.OpenForms.Cast<Form>());
            });
        }
    }
}
