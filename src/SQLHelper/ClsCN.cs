using System;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SQLHelper
{
    /// <summary>
    /// Runs SQL against the database named by the connection string "AccRecM" in the settings.
    /// </summary>
    public class ClsCN
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["AccRecM"].ConnectionString; }
        }

        /// <summary>
        /// Runs the SQL and returns its rows; on an error returns null with the reason in info.
        /// A procedure call written "exec name args" is run as MariaDB's "CALL name(args)".
        /// </summary>
        public DataSet RunProcReturn(string sql, string tableName, ref string info)
        {
            Match oMatch = Regex.Match(sql, @"^\s*exec\s+(\w+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (oMatch.Success)
            {
                sql = "CALL " + oMatch.Groups[1].Value + "(" + oMatch.Groups[2].Value + ")";
            }
            DataTable oTable = Query(sql, ref info);
            if (oTable == null)
            {
                return null;
            }
            oTable.TableName = tableName;
            DataSet oDataSet = new DataSet();
            oDataSet.Tables.Add(oTable);
            return oDataSet;
        }

        public DataSet RunProcReturn(string sql, string tableName)
        {
            string info = "";
            return RunProcReturn(sql, tableName, ref info);
        }

        /// <summary>
        /// Runs a query whose values are the parameters @p0, @p1, ...; null on an error, with the reason in info.
        /// </summary>
        public DataTable Query(string sql, ref string info, params object[] values)
        {
            try
            {
                using (MySqlConnection oCn = Open())
                using (MySqlCommand oCmd = Command(oCn, null, sql, values))
                using (MySqlDataAdapter oAdapter = new MySqlDataAdapter(oCmd))
                {
                    DataTable oTable = new DataTable();
                    oAdapter.Fill(oTable);
                    return oTable;
                }
            }
            catch (Exception e)
            {
                info = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Runs statements in one transaction; false, with the reason in info, when one fails.
        /// </summary>
        public bool RunTrans(ref string info, Action<MySqlConnection, MySqlTransaction> body)
        {
            try
            {
                using (MySqlConnection oCn = Open())
                using (MySqlTransaction oTrans = oCn.BeginTransaction())
                {
                    body(oCn, oTrans);
                    oTrans.Commit();
                    return true;
                }
            }
            catch (Exception e)
            {
                info = e.Message;
                return false;
            }
        }

        public bool Execute(string sql, ref string info, params object[] values)
        {
            return RunTrans(ref info, (oCn, oTrans) => Command(oCn, oTrans, sql, values).ExecuteNonQuery());
        }

        public static MySqlCommand Command(MySqlConnection oCn, MySqlTransaction oTrans, string sql, params object[] values)
        {
            MySqlCommand oCmd = new MySqlCommand(sql, oCn, oTrans);
            for (int i = 0; i < values.Length; i++)
            {
                oCmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return oCmd;
        }

        private static MySqlConnection Open()
        {
            MySqlConnection oCn = new MySqlConnection(ConnectionString);
            oCn.Open();
            return oCn;
        }
    }
}
