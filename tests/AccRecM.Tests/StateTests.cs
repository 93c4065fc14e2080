/*
 * Tests the bill form's state steps, driven from its toolbar and its menu, against a database that
 * Db resets before each test. Each test runs inside Ui.Run on the form's own thread. It seeds
 * bills with Bill, grants rights with Db.Grant and opens the form through Shown. It then reads the
 * stored row and the form's controls to check what a step changed, or why it was refused. Refusal
 * texts come from Ui.Messages, which collects every message box text in the order the boxes were
 * answered.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AccRecM.Tests.BillTests;
using static AccRecM.Tests.Ui;

namespace AccRecM.Tests
{
    /// <summary>
    /// The bill's state jobs: check, close, void and their undoing, each behind its right.
    /// </summary>
    public class StateTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset empties the bills, rights and
        /// security log before each one, and no test sees another test's rows.
        /// </summary>
        public StateTests()
        {
            Db.Reset();
        }

        private static YS_ReceiveShouldBill Shown(Ui ui)
        {
            YS_ReceiveShouldBill f = ui.Open<YS_ReceiveShouldBill>();
            // Open has already run the program's start and shown the form; every test here then
            // relies on the form showing the seeded bill after the click on "fq".
            Click(f, "fq");
            return f;
        }

        private static void Menu(Form f, string item)
        {
            // A menu item is found by its field name, which is the item text followed by
            // "ToolStripMenuItem"; PerformClick raises the item's Click event as a user click
            // would.
            C<ToolStripMenuItem>(f, item + "ToolStripMenuItem").PerformClick();
        }

        private static DataRow Stored()
        {
            // Each test that uses this has a single bill, so Rows[0] is the bill the form shows;
            // it is queried anew on each call so it sees what the last step stored.
            return Db.Query("SELECT * FROM YS_ReceiveShouldBillMain").Rows[0];
        }

        [Fact]
        public void CheckAndUncheckFromTheToolbarStampTheBillAndSetTheButtons()
        {
            Run(ui =>
            {
                Bill("B-1");
                Db.Grant("YS_ReceiveShouldBill_Check");
                YS_ReceiveShouldBill f = Shown(ui);
                Click(f, "sh");
                // After "sh" the stored row must carry the user "admin", a date and status 2, and
                // the label, the picture and the three buttons must follow that stored state.
                Assert.Equal("admin", Stored()["HChecker"]);
                Assert.NotEqual(DBNull.Value, Stored()["HCheckDate"]);
                Assert.Equal(2, Stored()["HBillStatus"]);
                Assert.Equal("admin", C<Label>(f, "txtHChecker").Text);
                Assert.True(C<PictureBox>(f, "pic1").Visible);
                Assert.False(C<ToolStripButton>(f, "sh").Enabled);
                Assert.True(C<ToolStripButton>(f, "qsh").Enabled);
                Assert.False(C<ToolStripButton>(f, "xg").Enabled);
                // Undoing clears the checker to an empty string rather than NULL, while the date
                // goes back to NULL and the status returns to 1.
                Click(f, "qsh");
                Assert.Equal("", Stored()["HChecker"]);
                Assert.Equal(DBNull.Value, Stored()["HCheckDate"]);
                Assert.Equal(1, Stored()["HBillStatus"]);
                Assert.False(C<PictureBox>(f, "pic1").Visible);
                Assert.True(C<ToolStripButton>(f, "xg").Enabled);
                // Both steps were allowed, so the security log must hold exactly two rows with
                // HAllowed = 1, one for each rights check.
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Gy_SecurityLog WHERE HAllowed = 1")));
                // Every recorded message box must be this prompt, so no refusal or error box may
                // appear along the way.
                Assert.All(ui.Messages, m => Assert.Equal("单据尚未保存,是否放弃？", m));
            });
        }

        [Fact]
        public void TheOtherMenuClosesReopensChecksVoidsAndUnvoids()
        {
            Run(ui =>
            {
                Bill("B-1");
                // All three rights are granted, so the state rules alone decide; the order void,
                // unvoid, check, close, reopen, uncheck walks the status through 1, 4, 1, 2, 3, 2,
                // 1.
                Db.Grant("YS_ReceiveShouldBill_Check", "YS_ReceiveShouldBill_Close", "YS_ReceiveShouldBill_Delete");
                YS_ReceiveShouldBill f = Shown(ui);
                Menu(f, "作废");
                Assert.Equal("admin", Stored()["HDeleteMan"]);
                Assert.Equal(4, Stored()["HBillStatus"]);
                Assert.Equal("admin", C<Label>(f, "txtHDeleteMan").Text);
                Assert.True(C<PictureBox>(f, "pic1").Visible);
                Assert.False(C<ToolStripButton>(f, "sc").Enabled);
                Menu(f, "撤销作废");
                Assert.Equal("", Stored()["HDeleteMan"]);
                Assert.Equal(DBNull.Value, Stored()["HDeleteDate"]);
                Assert.Equal(1, Stored()["HBillStatus"]);
                Menu(f, "审核");
                Assert.Equal(2, Stored()["HBillStatus"]);
                Menu(f, "关闭");
                Assert.Equal("admin", Stored()["HCloseMan"]);
                Assert.Equal(3, Stored()["HBillStatus"]);
                Assert.Equal("admin", C<Label>(f, "txtHCloseMan").Text);
                Assert.False(C<ToolStripButton>(f, "qsh").Enabled);
                Menu(f, "反关闭");
                Assert.Equal("", Stored()["HCloseMan"]);
                Assert.Equal(2, Stored()["HBillStatus"]);
                Menu(f, "反审核");
                Assert.Equal("", Stored()["HChecker"]);
                Assert.Equal(1, Stored()["HBillStatus"]);
                Assert.All(ui.Messages, m => Assert.Equal("单据尚未保存,是否放弃？", m));
            });
        }

        [Fact]
        public void WithoutTheRightNothingChangesAndTheRefusalIsRecorded()
        {
            Run(ui =>
            {
                Bill("B-1");
                // Only the check right is granted, so close, void, "xg" and "sc" are each refused
                // with a message that names the missing right.
                Db.Grant("YS_ReceiveShouldBill_Check");
                YS_ReceiveShouldBill f = Shown(ui);
                // Each pair is the menu text and the right's suffix, from which the expected
                // message is built; for example 作废 with Delete expects the message for
                // YS_ReceiveShouldBill_Delete.
                foreach (string[] step in new[] { new[] { "关闭", "Close" }, new[] { "作废", "Delete" } })
                {
                    Menu(f, step[0]);
                    Assert.Equal("您没有[YS_ReceiveShouldBill_" + step[1] + "]的权限！", ui.Messages.Last());
                }
                Click(f, "xg");
                Assert.Equal("您没有[YS_ReceiveShouldBill_Edit]的权限！", ui.Messages.Last());
                // The refused "xg" click must leave the "bc" button disabled.
                Assert.False(C<ToolStripButton>(f, "bc").Enabled);
                Click(f, "sc");
                Assert.Equal("您没有[YS_ReceiveShouldBill_Delete]的权限！", ui.Messages.Last());
                // All four refusals must leave the bill as it was seeded.
                DataRow bill = Stored();
                Assert.Equal("", bill["HCloseMan"]);
                Assert.Equal("", bill["HDeleteMan"]);
                Assert.Equal(1, bill["HBillStatus"]);
                // Each refusal writes one log row, read in HID order; the void and "sc" both ask
                // for the Delete right, so that right appears twice, and HAllowed reads as False
                // when it is joined into text.
                DataTable log = Db.Query("SELECT HUserName, HRightName, HAllowed FROM Gy_SecurityLog ORDER BY HID");
                Assert.Equal(new[] { "admin YS_ReceiveShouldBill_Close False", "admin YS_ReceiveShouldBill_Delete False",
                    "admin YS_ReceiveShouldBill_Edit False", "admin YS_ReceiveShouldBill_Delete False" },
                    log.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
            });
        }

        [Fact]
        public void EachRuleRefusesWithItsReasonWhenTheStateForbidsTheStep()
        {
            Run(ui =>
            {
                // The rights are granted first, so every refusal below comes from the bill's state
                // and not from a missing right.
                Db.Grant("YS_ReceiveShouldBill_Check", "YS_ReceiveShouldBill_Close", "YS_ReceiveShouldBill_Delete");
                // The four bills have statuses 1 to 4; the messages after each "xyz" click expect
                // the next bill of A, B, C, D to be shown.
                Bill("A-open");
                Bill("B-checked", checker: "admin", status: 2);
                Bill("C-closed", checker: "admin", status: 3, closeMan: "admin");
                Bill("D-voided", status: 4, deleteMan: "admin");
                YS_ReceiveShouldBill f = Shown(ui);
                // Runs one menu step and checks that the latest message box holds the expected
                // refusal.
                Action<string, string> refused = (item, message) =>
                {
                    Menu(f, item);
                    Assert.Equal(message, ui.Messages.Last());
                };
                // On the open bill, uncheck, close, reopen and unvoid are refused because it was
                // never checked, closed or voided.
                refused("反审核", "此单据没有审核，不允许反审核");
                refused("关闭", "此单据没有审核，不允许关闭");
                refused("反关闭", "此单据没有关闭，不允许恢复");
                refused("撤销作废", "此单据没有作废，不允许恢复正常");
                Click(f, "xyz");
                refused("审核", "此单据已经审核，不允许审核");
                refused("作废", "此单据已经审核，不允许作废");
                Click(f, "xyz");
                refused("审核", "此单据已经关闭，不允许审核");
                refused("反审核", "此单据已经关闭，不允许反审核");
                refused("关闭", "此单据已经关闭，不允许关闭");
                Click(f, "xyz");
                refused("审核", "此单据已经作废，不允许审核");
                refused("作废", "此单据已经作废，不允许作废");
                // No refused step may change any bill, so the statuses joined in bill-number order
                // must still read 1,2,3,4.
                Assert.Equal("1,2,3,4", Db.Scalar("SELECT GROUP_CONCAT(HBillStatus ORDER BY HBillNo) FROM YS_ReceiveShouldBillMain"));
                // The shown bill's row is removed, so unvoid fails with a not-found reason; the
                // step therefore reads the stored row rather than relying only on what the form
                // holds.
                Db.Exec("DELETE FROM YS_ReceiveShouldBillMain WHERE HBillNo = 'D-voided'");
                refused("撤销作废", "撤销作废失败!原因:单据不存在");
            });
        }

        [Fact]
        public void EditAndDeleteAreRefusedForACheckedBillAndAStatusAboveOne()
        {
            Run(ui =>
            {
                Bill("B-1");
                // Edit and delete rights are granted, and the state is changed in the database
                // after the form has loaded the bill, so each click is expected to judge the
                // stored row.
                Db.Grant("YS_ReceiveShouldBill_Edit", "YS_ReceiveShouldBill_Delete");
                YS_ReceiveShouldBill f = Shown(ui);
                Db.Exec("UPDATE YS_ReceiveShouldBillMain SET HChecker = 'other'");
                Click(f, "xg");
                Assert.Equal("此单据已经被审核，不允许修改", ui.Messages.Last());
                Click(f, "sc");
                Assert.Equal("此单据已经被审核，不允许删除", ui.Messages.Last());
                // With no checker but status 3, the status rule refuses; a checker alone already
                // refuses above, while the status is still 1.
                Db.Exec("UPDATE YS_ReceiveShouldBillMain SET HChecker = '', HBillStatus = 3");
                Click(f, "xg");
                Assert.Equal("此单据处于不可编辑状态，不允许修改", ui.Messages.Last());
                Click(f, "sc");
                Assert.Equal("此单据处于不可删除状态，不允许删除", ui.Messages.Last());
                Assert.False(C<ToolStripButton>(f, "bc").Enabled);
                // Both deletes were refused, so the bill is still stored.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM YS_ReceiveShouldBillMain")));
            });
        }
    }
}
