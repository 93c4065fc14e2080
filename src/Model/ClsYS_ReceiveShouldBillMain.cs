/*
 * Carries one bill header between the form and the database as public fields named after its
 * columns. Strings start as "", and HDate, HSignDate, HAccDate and HMatureDate start at today's
 * date, so a newly built header has no null text and no blank date. Numbers and flags start at the
 * language defaults of 0 and false.
 */
using System;

namespace Model
{
    /// <summary>
    /// The notes-receivable bill's header (table YS_ReceiveShouldBillMain, one field a column).
    /// </summary>
    public class ClsYS_ReceiveShouldBillMain
    {
        public long HInterID;
        public string HBillNo = "";
        /// <summary>
        /// DateTime.Today is read when the object is built, so each new header takes the date of
        /// its own creation, with the time at midnight.
        /// </summary>
        public DateTime HDate = DateTime.Today;
        public int HYear;
        public int HPeriod;
        public string HRemark = "";
        public string HBillStyle = "";
        public DateTime HSignDate = DateTime.Today;
        public DateTime HAccDate = DateTime.Today;
        public DateTime HMatureDate = DateTime.Today;
        public long HCurID;
        public double HExRate;
        public long HExType;
        public long HPayDays;
        public double HBillMoney;
        public double HBillMoneyStd;
        public double HBillRate;
        public double HFinishMoney;
        public double HFinishMoneyStd;
        public double HFinishRate;
        public string HAcceptor = "";
        public long HCusID;
        public string HPayer = "";
        public string HPayAddr = "";
        public string HContractNo = "";
        public long HDeptID;
        public long HEmpID;
        public long HBankID;
        public string HBankNo = "";
        public bool HQuashFlag;
        public bool HRecourseFlag;
        public string HExplanation = "";
        public string HMadeBillAddr = "";
        public string HMadeBillMan = "";
        public string HInnerBillNo = "";
        /// <summary>1 open, 2 checked, 3 closed, 4 voided.</summary>
        public int HBillStatus;
        // Audit pairs: who and when ("" when not done).
        public string HMaker = "";
        /// <summary>
        /// Unlike the bill's own dates, the audit dates are text, so a step not yet done stays ""
        /// and needs no placeholder date.
        /// </summary>
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
        public string HCloseMan = "";
        public string HCloseDate = "";
        public string HDeleteMan = "";
        public string HDeleteDate = "";
        public string HUpDater = "";
        public string HUpDateDate = "";
    }
}
