/*
 * Records a store's footfall count for a time window, together with its category. Only the order
 * of the window's two ends is checked.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPOSFootfallInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Store;

        [DataMember]
        public string FromTime;

        [DataMember]
        public string ToTime;

        [DataMember]
        public int Numbers;

        [DataMember]
        public FCAPOSFootFallCategory Category;

        /// <summary>
        /// Only Store is created here. The time strings stay null until set.
        /// </summary>
        public LANRERIAWebPOSFootfallInfo()
        {
            Store = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores Store after deserialization, since constructors do not run then. The time
        /// strings are left as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (Store == null)
            {
                Store = new IDName();
            }

        }

        /// <summary>
        /// Both times go through LANRERIAConvert.ToDateTimeFromString and are compared. An equal
        /// pair passes: a window from 10:00 to 10:00 is accepted, while 10:00 to 09:00 is rejected.
        /// Store, Numbers and Category are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject s = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            if (LANRERIAConvert.ToDateTimeFromString(FromTime) > LANRERIAConvert.ToDateTimeFromString(ToTime))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "From time cannot be greater than To time", LANRERIASubErrorCode.From_Time_Cannot_be_Greater_than_To_Time);
            }           

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
    }
    
}
