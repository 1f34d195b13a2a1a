/*
 * Serializable schedule entry holding a date string, month, year, branch, godown, quantity and a
 * cancel flag. The constructor and SetDefaultValuesAndCleanData keep Branch and Godown non-null,
 * and Clone copies the entry through a JSON round trip.
 */
using System;
using System.Collections.Generic;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebOrderScheduling : TORLANIAWebClass
    {
        /// <summary>
        /// Stored as text, not as DateTime, so its format depends on whoever fills it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ScheduleDate;
        [System.Runtime.Serialization.DataMember]
        public int Month;
        [System.Runtime.Serialization.DataMember]
        public int Year;
        [System.Runtime.Serialization.DataMember]
        public IDName Branch;
        [System.Runtime.Serialization.DataMember]
        public IDName Godown;
        [System.Runtime.Serialization.DataMember]
        public Double Qty;
        [System.Runtime.Serialization.DataMember]
        public Int32 CancelFlag;


        public LANRERIAWebOrderScheduling()
        {
            Branch = new IDName();
            Godown = new IDName();
        }
        /// <summary>
        /// The copy rebuilds Branch and Godown from the JSON text instead of sharing them with this
        /// entry.
        /// </summary>
        public LANRERIAWebOrderScheduling Clone()
        {
            return (LANRERIAWebOrderScheduling)LANRERIAConvert.JsonToClass(typeof(LANRERIAWebOrderScheduling), LANRERIAConvert.ClassToJson(this));
        }
        /// <summary>
        /// Returns null in every case; callers must check before use.
        /// </summary>
        public Dictionary<LANRERIAControlNames, String> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Branch == null) Branch = new IDName();
            if (Godown == null) Godown = new IDName();
        }

        /// <summary>
        /// Accepts every entry: the result is Success with an empty message.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

    }
}
