/*
 * Data contract that links a user reference to an IP address string. The constructor and the
 * cleanup method keep User non-null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebUserIPRestrictionInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName User;
        [DataMember]
        public string IPAddress;
        public LANRERIAWebUserIPRestrictionInfo()
        {
            User = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            
            return null;
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (User == null)
            {
                User = new IDName();
            }
        }
        /// <summary>
        /// Accepts every instance, so an empty IPAddress or an unset user still returns Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
