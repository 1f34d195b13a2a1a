/*
 * Serializable record of an authority override from one user to another over a period,
 * implementing TORLANIAWebClass. The constructor and SetDefaultValuesAndCleanData both make
 * FromUser and ToUser non-null IDName objects, so later code can read their members even when
 * deserialization, which skips constructors, left them null. IsValid performs no checks and
 * returns success.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAuthorityOverrideInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName FromUser;

        [DataMember]
        public IDName ToUser;

        [DataMember]
        public string FromPeriod;

        [DataMember]
        public string ToPeriod;

        public LANRERIAWebAuthorityOverrideInfo() 
        {
            FromUser = new IDName();
            ToUser = new IDName();
        }

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData() 
        {
            if (FromUser == null) FromUser = new IDName();
            if (ToUser == null) ToUser = new IDName();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion
    }
}
