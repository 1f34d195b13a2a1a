/*
 * Serializable daily attendance for one employee on one date: the employee, code, leave code and
 * tour IDs, the day type, and separate in and out attendance records. The constructor and
 * SetDefaultValuesAndCleanData keep Employee, in_info and out_info non-null. IsValid passes only
 * when LANRERIAValidateData.IsValidGUID accepts Employee.id; otherwise it returns
 * Employee_Cannot_Left_Blank.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDailyAttendanceSingleEmployeeInfo : TORLANIAWebClass
    {
        #region Public Members

        [DataMember]
        public IDName Employee;

        [DataMember]
        public string Employee_Code;

        [DataMember]
        public string Date;
      
        [DataMember]
        public string LeaveCodeID;

        [DataMember]
        public string TourID;

        [DataMember]
        public LANRERIAPresence DayType;
        
        /// <summary>
        /// Arrival and departure use the same type, each with its own time, shift and location
        /// fields.
        /// </summary>
        [DataMember]
        public LANRERIAWebAttendanceInfo in_info;

        [DataMember]
        public LANRERIAWebAttendanceInfo out_info;

        #endregion

        #region Constructor(s)

        public LANRERIAWebDailyAttendanceSingleEmployeeInfo()
        {
            Employee = new IDName();
            in_info = new LANRERIAWebAttendanceInfo();
            out_info = new LANRERIAWebAttendanceInfo();
        }

        #endregion

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }

        public void SetDefaultValuesAndCleanData() 
        {
            if (Employee == null) Employee = new IDName();
            if (in_info == null) in_info = new LANRERIAWebAttendanceInfo();
            if (out_info == null) out_info = new LANRERIAWebAttendanceInfo();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Employee must be non-null here, which SetDefaultValuesAndCleanData guarantees when
            // it runs first.
            if (!LANRERIAValidateData.IsValidGUID(Employee.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank);
            else
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion
    }
}
