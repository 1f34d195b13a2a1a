/*
 * Holds the name, address, contact details, state and GST number of a party's end user as a data
 * contract; State is the only reference member, and both the constructor and
 * SetDefaultValuesAndCleanData keep it non-null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPartyEndUserDetail : TORLANIAWebClass
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string Address1;
        [DataMember]
        public string Address2;
        [DataMember]
        public string Address3;
        [DataMember]
        public string PIN;
        [DataMember]
        public string Phone;
        [DataMember]
        public string Email;
        [DataMember]
        public string City;
        [DataMember]
        public IDName State;
        [DataMember]
        public string GSTNo;

        public LANRERIAWebPartyEndUserDetail()
        {
            State = new IDName();
        }

        /// <summary>
        /// Returns null, and IsValid below always reports Success.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (State == null)
                State = new IDName();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
