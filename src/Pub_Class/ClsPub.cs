using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SQLHelper;

namespace Pub_Class
{
    /// <summary>
    /// Shared state of the running program and the converters that read any input (text, Tag, cell
    /// value, DBNull) as a value, with 0, false, "" or EmptyDate for blank or unparsable input.
    /// </summary>
    public static class ClsPub
    {
        public enum Enum_BillStatus { bsAdd, bsEdit, bsBrowser, bsInsert }
        public enum Enum_OKTag { cancel, ok }

        public static readonly DateTime EmptyDate = new DateTime(1900, 1, 1);
        public static string sExeReturnInfo = "";
        public static string CurUserName = "";
        public static string AppPath = "";
        public static Color EditColor = Color.White;
        public static Color ViewColor = Color.WhiteSmoke;

        public static string isStrNull(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString().Trim();
        }

        public static long isLong(object value)
        {
            double d = isDoule(value);
            return d >= long.MinValue && d <= long.MaxValue ? (long)Math.Round(d) : 0;
        }

        public static float isSingle(object value)
        {
            return (float)isDoule(value);
        }

        public static double isDoule(object value)
        {
            double d;
            return double.TryParse(isStrNull(value), out d) ? d : 0;
        }

        public static DateTime isDate(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            DateTime d;
            return DateTime.TryParse(isStrNull(value), out d) ? d : EmptyDate;
        }

        public static bool isBool(object value)
        {
            string s = isStrNull(value).ToLower();
            bool b;
            return bool.TryParse(s, out b) ? b : isDoule(s) != 0 || s == "是" || s == "y";
        }

        /// <summary>
        /// The next number of that bill type from Gy_BillNumber; with take true the number is used up.
        /// </summary>
        public static string CreateBillCode(string billType, ref string info, bool take)
        {
            ClsCN oCn = new ClsCN();
            string sCode = "";
            string sInfo = "";
            bool ok = oCn.RunTrans(ref sInfo, (cn, trans) =>
            {
                using (var oReader = ClsCN.Command(cn, trans, "SELECT HPrefix, HNextNo, HLength FROM Gy_BillNumber WHERE HBillType = @p0 FOR UPDATE", billType).ExecuteReader())
                {
                    if (!oReader.Read())
                    {
                        throw new InvalidOperationException("单据类型" + billType + "没有设置编号");
                    }
                    sCode = oReader.GetString(0) + oReader.GetInt32(1).ToString().PadLeft(oReader.GetInt32(2), '0');
                }
                if (take)
                {
                    ClsCN.Command(cn, trans, "UPDATE Gy_BillNumber SET HNextNo = HNextNo + 1 WHERE HBillType = @p0", billType).ExecuteNonQuery();
                }
            });
            if (!ok)
            {
                info = sInfo;
                return "";
            }
            return sCode;
        }

        /// <summary>
        /// True when the operator holds the right in Gy_UserRight; else, with showMessage, says that the
        /// operator lacks it. Every call is recorded in Gy_SecurityLog.
        /// </summary>
        public static bool Security_Log(string rightName, int operType, bool showMessage, string userName)
        {
            ClsCN oCn = new ClsCN();
            string info = "";
            DataTable oTable = oCn.Query("SELECT 1 FROM Gy_UserRight WHERE HUserName = @p0 AND HRightName = @p1", ref info, userName, rightName);
            bool allowed = oTable != null && oTable.Rows.Count > 0;
            oCn.Execute("INSERT INTO Gy_SecurityLog (HUserName, HRightName, HOperType, HAllowed, HDate) VALUES (@p0, @p1, @p2, @p3, NOW())",
                ref info, userName, rightName, operType, allowed);
            if (!allowed && showMessage)
            {
                MessageBox.Show("您没有[" + rightName + "]的权限！" + (oTable == null ? info : ""), "提示");
            }
            return allowed;
        }

        /// <summary>
        /// The file in which Gy_GridView_Hide keeps the hidden columns of a grid.
        /// </summary>
        public static string HideGridFile(string key, string appPath)
        {
            return Path.Combine(appPath, "GridSet", key + ".hide");
        }

        /// <summary>
        /// Hides the columns that Gy_GridView_Hide saved for that key.
        /// </summary>
        public static void HideGridView(DataGridView grid, string key, string appPath)
        {
            string sFile = HideGridFile(key, appPath);
            if (!File.Exists(sFile))
            {
                return;
            }
            foreach (string sLine in File.ReadAllLines(sFile))
            {
                int col;
                if (int.TryParse(sLine, out col) && col < grid.ColumnCount)
                {
                    grid.Columns[col].Visible = false;
                }
            }
        }
    }
}
