/*
 * Carries a user group's ID, name, description, admin and active flags, ownership ID and user type
 * as a data contract. SetDefaultValuesAndCleanData changes nothing, and IsValid returns success
 * for any content, so nothing here checks or defaults a field.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebUserGroupInfo : TORLANIAWebClass
    {
       [DataMember]
        public string ID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Description;
        [DataMember]
        public bool IsAdmin;
        [DataMember]
        public bool Active;
        [DataMember]
        public string OwnershipID;
        [DataMember]
        public LANRERIAServiceUserType UserType;

        public void SetDefaultValuesAndCleanData()
        { 
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
