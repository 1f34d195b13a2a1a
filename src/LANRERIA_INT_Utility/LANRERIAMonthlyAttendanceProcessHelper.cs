/*
 * Holds one employee's monthly attendance result: day counts, overtime hours, paid and unpaid
 * leave, paid days, paid factors and four generic Misc values. It is a plain carrier with no
 * logic, and its constructor creates only EmpInfo.
 */
using System.Runtime.Serialization;


namespace ObmeNia
{
    [DataContract]
    public class LANRERIAMonthlyAttendanceProcessDetail
    {
        public LANRERIAMonthlyAttendanceProcessDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
        }
       
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember] 
        public string ID;
        /// <summary>
        /// MonthDays is a whole number, while every other count is a double, so the other counts
        /// can hold fractions such as 0.5.
        /// </summary>
        [DataMember]
        public int MonthDays;
        [DataMember]
        public double Holidays;
        [DataMember]
        public double WorkingDays; 
        [DataMember]
        public double OTHours;
        [DataMember]
        public double LeaveWithPay;
        [DataMember]
        public double LeaveWithoutPay;
        [DataMember]
        public double LeaveBenefit1;
        [DataMember]
        public double LeaveBenefit2;
        [DataMember]
        public double PaidDays;
        [DataMember]
        public double PaidFactor;
        [DataMember]
        public double PaidFactorForLeaveAccrual;
        [DataMember]
        public double Misc1;
        [DataMember]
        public double Misc2;
        [DataMember]
        public double Misc3;
        [DataMember]
        public double Misc4;
    }
}
