/*
 * Serializable row flagging an employee's missing timesheet, with the detail held as a free string
 * in TimesheetMissing; the constructor pre-creates EmpInfo.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIAPayAttendanceProcess_TimeSheetDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string TimesheetMissing;
        public LANRERIAPayAttendanceProcess_TimeSheetDetail()
		{
			EmpInfo = new LANRERIAEmployeeCommonColumns();
		}
    }
}
