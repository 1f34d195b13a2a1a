/*
 * Serializable contact record with ID, name, email, mobile and fax numbers and a RowStatus. It
 * holds no nested objects, so SetDefaultValuesAndCleanData has nothing to restore, and IsValid
 * accepts every contact, even one with a blank name or email.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGenericContactsInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string EmailID;

        [DataMember]
        public string MobileNo;

        [DataMember]
        public string FaxNo;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }

        public void SetDefaultValuesAndCleanData() { }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
