/*
 * Holds password policy counts and the login attempt limit as a data contract for the web API. All
 * five values are ints and there is no constructor, so a policy that was never set reads as zero
 * for each, e.g. MaxLoginAttempts 0. IsValid returns Success for any master_type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPasswordAdministrationInfo : TORLANIAWebClass
    {
        [DataMember]
        public int MinimumLength;
        [DataMember]
        public int MinimumUcaseChar;
        [DataMember]
        public int MinimumLcaseChar;
        [DataMember]
        public int MinimumNoOfDigits;
        [DataMember]
        public int MaxLoginAttempts;
        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

    }
}
