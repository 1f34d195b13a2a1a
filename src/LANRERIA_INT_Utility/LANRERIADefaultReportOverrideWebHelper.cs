/*
 * Holds one default-report override row as a web record: the user, division, report and view for a
 * menu entry given by ObjectID. The constructor and SetDefaultValuesAndCleanData together keep all
 * four IDName members non-null. ID and ObjectID are left as received.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDefaultReportOverrideInfo : TORLANIAWebClass
    {
        public LANRERIAWebDefaultReportOverrideInfo()
        {
            User = new IDName();
            Division = new IDName();
            Report = new IDName();
            View = new IDName();
        }

        [DataMember]
        public string ID;

        [DataMember]
        public IDName User;

        [DataMember]
        public IDName Division;

        [DataMember]
        public LANRERIAMenuMaster ObjectID;

        [DataMember]
        public IDName Report;

        [DataMember]
        public IDName View;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Replaces each null IDName with an empty one. A payload with an explicit null, or
        /// deserialization that skips the constructor, would otherwise leave callers dereferencing
        /// null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (User == null)
            {
                User = new IDName();
            }
            if (Division == null)
            {
                Division = new IDName();
            }
            if (Report == null)
            {
                Report = new IDName();
            }
            if (View == null)
            {
                View = new IDName();
            }
        }

        /// <summary>
        /// Returns Success with an empty message for every master_type and checks no field.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
