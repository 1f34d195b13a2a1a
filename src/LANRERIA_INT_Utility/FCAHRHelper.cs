/*
 * Declares two serializable records for employee HR events. The first pairs an employee with a
 * joining-checklist document and its status. The second holds a leave application's sanctioned
 * range and resume date. Both constructors create EmpInfo, so a new instance never has it null.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAUpdateEmpJoiningCheckListDetail
    {
        public LANRERIAUpdateEmpJoiningCheckListDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
            Document = new IDName();
        }
        
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;

        [DataMember]
        public string ID;

        [DataMember]
        public IDName Document;

        [DataMember]
        public LANRERIAJoiningListStatus Status;
    }

    [DataContract]
    public class LANRERIAReportAfterLeaveDetail
    {
        public LANRERIAReportAfterLeaveDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
        }

        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string LeaveApplicationID;
        [DataMember]
        public string Reason;
        [DataMember]
        public string SancFrom;
        [DataMember]
        public string SancTo;
        [DataMember]
        public int SancDays;
        [DataMember]
        public string ResumeDate;
    }
}
