/*
 * Serializable record of one employee's troubleshooting entry, holding the employee remark, the
 * approval remark and the approval status; the constructor pre-creates EmpInfo, so new instances
 * never hold a null EmpInfo.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIATroubleShootingDetail
    {
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string ID;
        [DataMember]
        public string EmployeeRemark;
        [DataMember]
        public string ApprovalRemark;
        [DataMember]
        public LANRERIAApprovalStatus ApprovalStatus;
        public LANRERIATroubleShootingDetail()
		{
			EmpInfo = new LANRERIAEmployeeCommonColumns();
		}
    }
}
