/*
 * Serializable record of one employee's attendance for one day: actual and shift in/out times,
 * leave or tour reference, week-off flag, total hours and presence. Times are kept as strings, so
 * their format is decided by whatever fills them. The constructor creates only EmpInfo, leaving
 * every other field null, zero or the enum default.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIADailyAttendanceDetail
    {
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string ID;
        [DataMember]
        public string InDateTime;
        [DataMember]
        public string OutDateTime;
        [DataMember]
        public string ShiftInDateTime;
        [DataMember]
        public string ShiftOutDateTime;
        [DataMember]
        public string LeaveCodeID;
        [DataMember]
        public string TourID;
        [DataMember]
        public int WeekOff;
        [DataMember]
        public double TotalHours;
        [DataMember]
        public LANRERIAPresence Presence;
        public LANRERIADailyAttendanceDetail()
		{
			EmpInfo = new LANRERIAEmployeeCommonColumns();
		}
    }

}
