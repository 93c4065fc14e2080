using System;
using System.Configuration;
using System.Windows.Forms;
using Pub_Class;

namespace AccRecM
{
    public static class Program
    {
        /// <summary>
        /// Opens the notes-receivable bill on a new bill, or the ageing report when its form name is the
        /// argument. Signing in belongs to the host program: the operator's name comes from the settings.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Init();
            Application.Run(CreateForm(args));
        }

        public static void Init()
        {
            ClsPub.CurUserName = ConfigurationManager.AppSettings["UserName"];
            ClsPub.AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }

        public static Form CreateForm(string[] args)
        {
            if (args.Length > 0 && args[0] == "Sc_ShouldIncomeOverDateReport")
            {
                return new Sc_ShouldIncomeOverDateReport();
            }
            return new YS_ReceiveShouldBill();
        }
    }
}
