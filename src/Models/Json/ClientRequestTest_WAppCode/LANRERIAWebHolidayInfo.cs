/*
 * Data contract for a holiday: start and end dates kept as strings, a holiday type and a
 * description. Cleanup does nothing and IsValid returns Success for any values, so the date format
 * and order are not checked here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebHolidayInfo : TORLANIAWebClass
    {
        [DataMember]
        public string DateFrom;
        [DataMember]
        public string DateTo;
        [DataMember]
        public LANRERIAHolidaysType HolidaysType;
        [DataMember]
        public string Description;
        public LANRERIAWebHolidayInfo()
        {
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        public void SetDefaultValuesAndCleanData()
        {
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
