/*
 * Serializable row for one employee's monthly deduction against a sub-ledger, holding the total up
 * to last month, this month's total, the overall total and the amount to adjust now. These totals
 * are stored, not computed here. The constructor pre-creates EmpInfo and SubLedger.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIAMonthlyDeductionProcessDetail
    {
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string ID;
        [DataMember]
        public IDName SubLedger;
        [DataMember]
        public double TotalUptoPrevMonth;
        [DataMember]
        public double TotalInCurMonth;
        [DataMember]
        public double TotalAmount;
        [DataMember]
        public double AdjustNow;
        public LANRERIAMonthlyDeductionProcessDetail()
		{
			EmpInfo = new LANRERIAEmployeeCommonColumns();
			SubLedger = new IDName();
		}
    }
}
