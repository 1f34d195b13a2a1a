/*
 * Serializable row pairing an employee with the salary information under review; the constructor
 * creates both EmpInfo and the nested SalaryInfo, so neither is null on a new instance.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIASalaryReviewDetail
    {
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string ID;
        [DataMember]
        public LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo SalaryInfo;
        public LANRERIASalaryReviewDetail()
		{
			EmpInfo = new LANRERIAEmployeeCommonColumns();
			SalaryInfo = new LANRERIAWebEmployeeMasterInfo.LANRERIAWebEmployeeMasterSalaryInfo();
		}
    }
}
