/*
 * Holds one employee's payroll run result: paid days, overtime hours, status, cheque and bank,
 * ReleivingDate and a nested salary-info object. The constructor creates EmpInfo, Bank and
 * SalaryInfo. SalaryInfo's type is nested inside LANRERIAWebEmployeeMasterInfo.
 */
using System.Runtime.Serialization;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAPayrollProcessDetail
    {
        public LANRERIAPayrollProcessDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
            SalaryInfo = new LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo();
            Bank = new IDName();
        }

        [DataMember] 
        public LANRERIAEmployeeCommonColumns EmpInfo;

        [DataMember]
        public string ID;

        [DataMember]
        public double PaidDays;

        [DataMember]
        public double OTHours;

        [DataMember]
        public string Status;

        [DataMember]
        public string ChequeNo;

        [DataMember]
        public IDName Bank;

        [DataMember]
        public string ReleivingDate;
        [DataMember]
        public LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo SalaryInfo;
    }
}
