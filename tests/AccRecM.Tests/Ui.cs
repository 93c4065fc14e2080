/*
 * Runs the real WinForms code for tests. Run starts an STA thread, hands the test body a Ui, and
 * rethrows on the test thread whatever the body threw. While the body runs, a 50 ms timer on that
 * thread calls Answer. Answer records message box texts in Messages and ends those boxes with OK
 * or Reply, gives other modal forms to OnDialog, or closes them. Open starts the program and shows
 * a form, while Pump, Field, C, All and Pick let a test wait, reach controls and answer pickers.
 * Db wraps ClsCN to reset, query and grant rights, and fails the test when a statement fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pub_Class;
using SQLHelper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccRecM.Tests
{
    /// <summary>
    /// Drives the real forms on a UI thread of their own; a WinForms timer answers the message boxes
    /// (recording their texts) and hands other modal dialogs to OnDialog.
    /// </summary>
    public class Ui
    {
        /// <summary>
        /// Texts of the answered message boxes, in order; tests read Last() for the latest refusal.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer to an OK/Cancel message box.</summary>
        public DialogResult Reply = DialogResult.OK;
        /// <summary>
        /// Receives each modal form that is not a message box once; when it is null, such forms are
        /// closed.
        /// </summary>
        public Action<Form> OnDialog;
        /// <summary>
        /// Modal forms already handled, so a form still visible on a later tick is not answered
        /// twice.
        /// </summary>
        private readonly HashSet<Form> Seen = new HashSet<Form>();

        public static void Run(Action<Ui> body)
        {
            Exception error = null;
            // Forms need an STA thread with its own message loop; the timer ticks whenever that
            // loop runs, including inside a modal dialog's loop, which lets Answer end a box the
            // test body is blocked on.
            Thread oThread = new Thread(() =>
            {
                Ui ui = new Ui();
                System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 50 };
                oTimer.Tick += (s, e) => ui.Answer();
                oTimer.Start();
                try
                {
                    body(ui);
                }
                catch (Exception e)
                {
                    // The exception is kept rather than thrown, so the timer is stopped and the
                    // forms are disposed before the test thread sees it.
                    error = e;
                }
                oTimer.Stop();
                // A copy of OpenForms is walked because disposing a form removes it from the
                // collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    f.Dispose();
                }
            });
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.Start();
            // The wait is at most 120000 ms, so a test stuck on an unanswered dialog fails here
            // instead of hanging the run.
            Assert.True(oThread.Join(120000), "the UI thread hung");
            if (error != null)
            {
                // The original goes in as the inner exception, so its stack trace is kept.
                throw new Exception(error.Message, error);
            }
        }

        private void Answer()
        {
            // Hidden forms are dropped, so a form instance that is shown again gets answered
            // again.
            Seen.RemoveWhere(f => !f.Visible);
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !Seen.Contains(f)).ToList())
            {
                Seen.Add(f);
                // Message boxes are recognised by the runtime form's type name, and their text and
                // buttons are read from its private fields. An OK-only box gets OK and any other
                // box gets Reply; setting DialogResult ends the modal loop.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(f, "msgbox_text"));
                    f.DialogResult = (MessageBoxButtons)Field(f, "msgbox_buttons") == MessageBoxButtons.OK ? DialogResult.OK : Reply;
                }
                else if (OnDialog != null)
                {
                    // Posted, so that this tick ends and the timer can answer a dialog that this one opens.
                    Action<Form> answer = OnDialog;
                    // The handler was copied first, so the posted call runs the one set at this
                    // tick even if the test replaces OnDialog before it runs.
                    f.BeginInvoke((Action)(() => answer(f)));
                }
                else
                {
                    // With no handler, closing the form keeps an unexpected dialog from blocking
                    // the test.
                    f.Close();
                }
            }
        }

        /// <summary>Lets the message loop run for ms milliseconds.</summary>
        public void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                // Sleeping between DoEvents calls keeps the wait from spinning, so the default 300
                // ms makes about 30 passes.
                Thread.Sleep(10);
            }
        }

        public static object Field(object o, string name)
        {
            // Private fields of a base class are not returned for the derived type, so the search
            // walks up the base types, and the match nearest the object's own type wins.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return f.GetValue(o);
                }
            }
            // The name of the missing field becomes the exception message.
            throw new ArgumentException(name);
        }

        public static T C<T>(object form, string name)
        {
            // Designer controls are fields of the form, so a control is reached by its field name;
            // a wrong T throws InvalidCastException.
            return (T)Field(form, name);
        }

        /// <summary>Every control under the parent, at any depth.</summary>
        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Depth first: each control comes before its children.
                yield return c;
                foreach (Control d in All(c))
                {
                    yield return d;
                }
            }
        }

        /// <summary>Chooses the row of a picker whose text is value and presses OK, or cancels.</summary>
        public static void Pick(Form f, string value)
        {
            // The first grid anywhere in the picker is used, and cells are compared with Equals,
            // so a string value only matches a cell that holds the same string.
            DataGridView grid = All(f).OfType<DataGridView>().First();
            DataGridViewRow oRow = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, value)));
            if (oRow == null)
            {
                f.DialogResult = DialogResult.Cancel;
                return;
            }
            // The row is chosen through its second cell, so the grid needs at least two columns;
            // setting DialogResult ends the modal picker.
            grid.CurrentCell = oRow.Cells[1];
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>The program's start, as Program.Main does it, with a clean folder for saved layouts.</summary>
        public T Open<T>(params string[] args) where T : Form
        {
            Program.Init();
            foreach (string sDir in new[] { "GridSet", "ControlInfo" })
            {
                // The layout folders are deleted only on this Ui's first Open, so a later form in
                // the same test sees the layouts an earlier one saved.
                if (Directory.Exists(Path.Combine(ClsPub.AppPath, sDir)) && Opened == 0)
                {
                    Directory.Delete(Path.Combine(ClsPub.AppPath, sDir), true);
                }
            }
            Opened++;
            // The form the program creates for args is cast to T, and Pump(600) then lets its load
            // and first paint run before the test touches it.
            T f = (T)Program.CreateForm(args);
            f.Show();
            Pump(600);
            return f;
        }

        /// <summary>
        /// Counts the forms opened through this Ui, which limits the folder cleanup to the first
        /// one.
        /// </summary>
        private int Opened;
    }

    /// <summary>
    /// The database, emptied before each test: base data, bills, rights, closed periods, numbering.
    /// </summary>
    public static class Db
    {
        public static void Reset()
        {
            // Sub rows go before main rows. The base data, rights, log and closed periods follow,
            // numbering for bill type 2001 restarts at 1, and a fixed set of customers,
            // currencies, a department, an employee and a bank is seeded.
            Exec("DELETE FROM YS_ReceiveShouldBillSub");
            Exec("DELETE FROM YS_ReceiveShouldBillMain");
            foreach (string t in new[] { "Gy_Customer", "Gy_Currency", "Gy_Department", "Gy_Employee", "Gy_Bank", "Gy_UserRight", "Gy_SecurityLog", "Gy_ClosedPeriod" })
            {
                Exec("DELETE FROM " + t);
            }
            Exec("UPDATE Gy_BillNumber SET HNextNo = 1 WHERE HBillType = '2001'");
            Exec("INSERT INTO Gy_Customer (HNumber, HName) VALUES ('C01', '甲公司'), ('C02', '乙公司'), ('C03', '丙公司')");
            Exec("INSERT INTO Gy_Currency (HNumber, HName, HExchangeRate) VALUES ('RMB', '人民币', 1), ('USD', '美元', 7.1)");
            Exec("INSERT INTO Gy_Department (HNumber, HName) VALUES ('D01', '销售部')");
            Exec("INSERT INTO Gy_Employee (HNumber, HName) VALUES ('E01', '张三')");
            Exec("INSERT INTO Gy_Bank (HNumber, HName, HBankNo) VALUES ('B01', '工商银行', '6222-0001')");
        }

        public static void Exec(string sql, params object[] values)
        {
            string info = "";
            // Fails the test with ClsCN's info text when the statement does not succeed.
            Assert.True(new ClsCN().Execute(sql, ref info, values), info);
        }

        public static DataTable Query(string sql, params object[] values)
        {
            string info = "";
            DataTable oTable = new ClsCN().Query(sql, ref info, values);
            Assert.True(oTable != null, info);
            return oTable;
        }

        public static object Scalar(string sql, params object[] values)
        {
            DataTable oTable = Query(sql, values);
            // Returns null when the query gives no rows, otherwise the first column of the first
            // row.
            return oTable.Rows.Count == 0 ? null : oTable.Rows[0][0];
        }

        public static void Grant(params string[] rights)
        {
            foreach (string r in rights)
            {
                // Every right goes to the user "admin", the name the tests expect in the stamps
                // and the log; the two values follow the SQL for @p0 and @p1.
                Exec("INSERT INTO Gy_UserRight (HUserName, HRightName) VALUES (@p0, @p1)", "admin", r);
            }
        }
    }
}
