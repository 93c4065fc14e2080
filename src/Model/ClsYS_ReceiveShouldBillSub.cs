/*
 * Carries one endorsement row as public fields. Strings start as "", while HEndorseDate and
 * HEntryCloseDate stay at DateTime's default value instead of today's date, unlike the header's
 * dates.
 */
using System;

namespace Model
{
    /// <summary>
    /// One endorsement row of the bill (table YS_ReceiveShouldBillSub).
    /// </summary>
    public class ClsYS_ReceiveShouldBillSub
    {
        public long HEntryID;
        public string HEndorser = "";
        public DateTime HEndorseDate;
        public string HRemark = "";
        public long HSourceInterID;
        public long HSourceEntryID;
        public string HSourceBillNo = "";
        public string HSourceBillType = "";
        public double HRelationQty;
        public double HRelationMoney;
        public string HCloseMan = "";
        public DateTime HEntryCloseDate;
        public bool HCloseType;
    }
}
