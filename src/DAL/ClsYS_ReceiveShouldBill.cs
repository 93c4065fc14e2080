/*
 * Loads, saves, deletes, browses and changes the state of one notes-receivable bill, split into a
 * header table and a row table keyed by HInterID. The SQL is built from the public fields of the
 * two model classes, so each field name must equal a column name. Parameters are numbered @p0
 * upward in field order. Writes run inside oCn.RunTrans. ShowBill is the single loader, and the
 * browse methods only find an id and pass it to it. The state changes stamp or clear an audit pair
 * together with HBillStatus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Model;
using MySqlConnector;
using Pub_Class;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// The notes-receivable bill in the database: its header omodel and its rows DetailColl.
    /// </summary>
    public class ClsYS_ReceiveShouldBill
    {
        /// <summary>
        /// ShowBill replaces this object. AddBill sets its HInterID only once the insert succeeds.
        /// </summary>
        public ClsYS_ReceiveShouldBillMain omodel = new ClsYS_ReceiveShouldBillMain();
        /// <summary>
        /// InsertRows writes these rows. ShowBill replaces the list with the stored rows in
        /// HEntryID order.
        /// </summary>
        public List<ClsYS_ReceiveShouldBillSub> DetailColl = new List<ClsYS_ReceiveShouldBillSub>();
        public string BillType = "2001";
        private ClsCN oCn = new ClsCN();

        /// <summary>
        /// Header fields left out of the save. The id, the status and the audit pairs are written
        /// only by AddBill's fixed columns, by ModifyBill's updater pair and by SetState.
        /// </summary>
        private static readonly string[] StateFields = { "HInterID", "HBillStatus", "HMaker", "HMakeDate", "HChecker", "HCheckDate",
            "HCloseMan", "HCloseDate", "HDeleteMan", "HDeleteDate", "HUpDater", "HUpDateDate" };
        // The header fields that the save writes, and the row fields.
        private static readonly FieldInfo[] MainFields = typeof(ClsYS_ReceiveShouldBillMain).GetFields()
            .Where(f => !StateFields.Contains(f.Name)).ToArray();
        /// <summary>
        /// Every public row field in reflection order. InsertRows puts HInterID in front of them.
        /// </summary>
        private static readonly FieldInfo[] SubFields = typeof(ClsYS_ReceiveShouldBillSub).GetFields();

        private object[] MainValues(params object[] more)
        {
            return MainFields.Select(f => f.GetValue(omodel)).Concat(more).ToArray();
        }

        /// <summary>
        /// Stores a new bill with its maker; omodel.HInterID gets the new id.
        /// </summary>
        public bool AddBill(ref string info)
        {
            long id = 0;
            // Header columns take @p0 to @p{n-1} and the maker takes @pn. The make date comes from
            // the database clock. Every new bill starts at status 1.
            string sql = "INSERT INTO YS_ReceiveShouldBillMain (" + string.Join(", ", MainFields.Select(f => f.Name))
                + ", HMaker, HMakeDate, HBillStatus) VALUES (" + string.Join(", ", MainFields.Select((f, i) => "@p" + i))
                + ", @p" + MainFields.Length + ", NOW(), 1)";
            bool ok = oCn.RunTrans(ref info, (cn, trans) =>
            {
                ClsCN.Command(cn, trans, sql, MainValues(ClsPub.CurUserName)).ExecuteNonQuery();
                // LAST_INSERT_ID on the same connection returns the id the insert just generated.
                // The rows need that id before they can be inserted.
                id = Convert.ToInt64(ClsCN.Command(cn, trans, "SELECT LAST_INSERT_ID()").ExecuteScalar());
                InsertRows(cn, trans, id);
            });
            if (ok)
            {
                omodel.HInterID = id;
            }
            return ok;
        }

        /// <summary>
        /// Rewrites the bill's header and rows, with its updater.
        /// </summary>
        public bool ModifyBill(long interId, ref string info)
        {
            // With n header fields, the updater is @pn and the WHERE id is @p{n+1}, which matches
            // MainValues(user, interId). With n = 10 that gives @p10 and @p11.
            string sql = "UPDATE YS_ReceiveShouldBillMain SET " + string.Join(", ", MainFields.Select((f, i) => f.Name + " = @p" + i))
                + ", HUpDater = @p" + MainFields.Length + ", HUpDateDate = NOW() WHERE HInterID = @p" + (MainFields.Length + 1);
            return oCn.RunTrans(ref info, (cn, trans) =>
            {
                // A count of zero means no bill has that id. Throwing inside the callback stops
                // the row delete and reinsert from running.
                if (ClsCN.Command(cn, trans, sql, MainValues(ClsPub.CurUserName, interId)).ExecuteNonQuery() == 0)
                {
                    throw new InvalidOperationException("单据不存在");
                }
                // The rows are replaced wholesale, so any edit, addition or removal in DetailColl
                // is saved exactly as it stands.
                ClsCN.Command(cn, trans, "DELETE FROM YS_ReceiveShouldBillSub WHERE HInterID = @p0", interId).ExecuteNonQuery();
                InsertRows(cn, trans, interId);
            });
        }

        private void InsertRows(MySqlConnection cn, MySqlTransaction trans, long interId)
        {
            // @p0 is the bill id and row field i is @p{i+1}.
            string sql = "INSERT INTO YS_ReceiveShouldBillSub (HInterID, " + string.Join(", ", SubFields.Select(f => f.Name))
                + ") VALUES (@p0, " + string.Join(", ", SubFields.Select((f, i) => "@p" + (i + 1))) + ")";
            // An empty DetailColl writes no rows at all.
            foreach (ClsYS_ReceiveShouldBillSub oDetail in DetailColl)
            {
                object[] values = new object[] { interId }.Concat(SubFields.Select(f => f.GetValue(oDetail))).ToArray();
                ClsCN.Command(cn, trans, sql, values).ExecuteNonQuery();
            }
        }

        public bool DeleteBill(long interId, ref string info)
        {
            return oCn.RunTrans(ref info, (cn, trans) =>
            {
                // Rows are deleted before their header, inside a single transaction.
                ClsCN.Command(cn, trans, "DELETE FROM YS_ReceiveShouldBillSub WHERE HInterID = @p0", interId).ExecuteNonQuery();
                ClsCN.Command(cn, trans, "DELETE FROM YS_ReceiveShouldBillMain WHERE HInterID = @p0", interId).ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Loads the bill's header and rows; false when it is not stored.
        /// </summary>
        public bool ShowBill(long interId, ref string info)
        {
            DataTable oMain = oCn.Query("SELECT * FROM YS_ReceiveShouldBillMain WHERE HInterID = @p0", ref info, interId);
            DataTable oSub = oCn.Query("SELECT * FROM YS_ReceiveShouldBillSub WHERE HInterID = @p0 ORDER BY HEntryID", ref info, interId);
            // If either query fails, the method returns false with Query's message in info.
            if (oMain == null || oSub == null)
            {
                return false;
            }
            if (oMain.Rows.Count == 0)
            {
                info = "单据不存在";
                return false;
            }
            // New objects are created so that columns absent from the row keep their defaults
            // rather than values from the previously shown bill.
            omodel = new ClsYS_ReceiveShouldBillMain();
            ClsModelMap.Fill(omodel, oMain.Rows[0]);
            DetailColl = new List<ClsYS_ReceiveShouldBillSub>();
            foreach (DataRow oRow in oSub.Rows)
            {
                ClsYS_ReceiveShouldBillSub oDetail = new ClsYS_ReceiveShouldBillSub();
                ClsModelMap.Fill(oDetail, oRow);
                DetailColl.Add(oDetail);
            }
            return true;
        }

        /// <summary>
        /// Loads the first bill that the query finds, by bill number; false when there is none.
        /// </summary>
        private bool ShowFound(string where, string order, ref string info, params object[] values)
        {
            // The bill number decides the order, and LIMIT 1 takes the nearest one. With A1, A2
            // and A3 stored and A2 shown, previous gives A1 and next gives A3. At either end
            // nothing is found and the result is false.
            DataTable oTable = oCn.Query("SELECT HInterID FROM YS_ReceiveShouldBillMain " + where + " ORDER BY HBillNo " + order + " LIMIT 1", ref info, values);
            if (oTable == null || oTable.Rows.Count == 0)
            {
                return false;
            }
            return ShowBill(ClsPub.isLong(oTable.Rows[0][0]), ref info);
        }

        public bool GetFirstBill(ref string info)
        {
            return ShowFound("", "ASC", ref info);
        }

        public bool GetLastBill(ref string info)
        {
            return ShowFound("", "DESC", ref info);
        }

        public bool GetPrevousBill(ref string info, string billNo)
        {
            return ShowFound("WHERE HBillNo < @p0", "DESC", ref info, billNo);
        }

        public bool GetNextBill(ref string info, string billNo)
        {
            return ShowFound("WHERE HBillNo > @p0", "ASC", ref info, billNo);
        }

        /// <summary>
        /// True when another bill holds the number: any bill for a new one, another than interId otherwise.
        /// </summary>
        public bool IsExistBillNo(ref string info, string billNo, ClsPub.Enum_BillStatus status, long interId)
        {
            // For a new bill the own id is 0, so every stored bill with a nonzero id and this
            // number counts as a clash.
            long ownId = status == ClsPub.Enum_BillStatus.bsAdd ? 0 : interId;
            DataTable oTable = oCn.Query("SELECT 1 FROM YS_ReceiveShouldBillMain WHERE HBillNo = @p0 AND HInterID <> @p1", ref info, billNo, ownId);
            // A failed query also counts as a clash, which blocks the save.
            return oTable == null || oTable.Rows.Count > 0;
        }

        /// <summary>
        /// Stamps or clears one audit pair and sets the status.
        /// </summary>
        private bool SetState(long interId, string man, string date, bool stamp, int status, ref string info)
        {
            // The column names are spliced into the SQL text and come only from the fixed names
            // passed by the methods below. Clearing writes "" for the user and NULL for the date,
            // and "" is what Xt_BaseBillFun's state rules test for.
            string sql = "UPDATE YS_ReceiveShouldBillMain SET " + man + " = @p0, " + date + " = " + (stamp ? "NOW()" : "NULL")
                + ", HBillStatus = @p1 WHERE HInterID = @p2";
            return oCn.RunTrans(ref info, (cn, trans) =>
            {
                // Parameter order is @p0 user, @p1 status, @p2 id.
                if (ClsCN.Command(cn, trans, sql, stamp ? ClsPub.CurUserName : "", status, interId).ExecuteNonQuery() == 0)
                {
                    throw new InvalidOperationException("单据不存在");
                }
            });
        }

        /// <summary>
        /// Status codes used here: check sets 2 and uncheck sets 1; close sets 3 and reopen sets it
        /// back to 2; void sets 4 and unvoid sets 1.
        /// </summary>
        public bool CheckBill(long interId, ref string info)
        {
            return SetState(interId, "HChecker", "HCheckDate", true, 2, ref info);
        }

        public bool AbandonCheck(long interId, ref string info)
        {
            return SetState(interId, "HChecker", "HCheckDate", false, 1, ref info);
        }

        public bool CloseBill(long interId, ref string info)
        {
            return SetState(interId, "HCloseMan", "HCloseDate", true, 3, ref info);
        }

        public bool CancelClose(long interId, ref string info)
        {
            return SetState(interId, "HCloseMan", "HCloseDate", false, 2, ref info);
        }

        public bool Cancelltion(long interId, ref string info)
        {
            return SetState(interId, "HDeleteMan", "HDeleteDate", true, 4, ref info);
        }

        public bool AbandonCancelltion(long interId, ref string info)
        {
            return SetState(interId, "HDeleteMan", "HDeleteDate", false, 1, ref info);
        }
    }
}
