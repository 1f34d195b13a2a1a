/*
 * Carries a user profile for the web API. It holds identity, address, contact details, status
 * flags, group, mail and SMS server links, an image, and a nested LANRERIAWebUserProfileCVInfo
 * with tax, custom and bank fields. The profile's constructor creates MailServer, SMSServer and
 * CVInfo, and SetDefaultValuesAndCleanData recreates whichever of them is null. After that call
 * the nested members can be used without null checks. CVInfo has no methods of its own, and its
 * strings start null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Not derived from TORLANIAWebClass and has no validation or cleanup method; it is carried by
    /// the profile as the CVInfo member.
    /// </summary>
    [DataContract]
    public class LANRERIAWebUserProfileCVInfo
    {
        [DataMember]
        public string PAN;

        [DataMember]
        public string GSTIN;

        [DataMember]
        public string UDF1;

        [DataMember]
        public string UDF2;

        [DataMember]
        public string UDF3;

        [DataMember]
        public string UDF4;

        [DataMember]
        public string UDF5;

        [DataMember]
        public string BankName;

        [DataMember]
        public string Branch;

        [DataMember]
        public string BankAcNo;

        [DataMember]
        public string SwiftCode;

        [DataMember]
        public string RTGSCode;

        public LANRERIAWebUserProfileCVInfo()
        {
        }
    }
    [DataContract]
    public class LANRERIAWebUserProfileInfo : TORLANIAWebClass
    {
        [DataMember]
        public string UserID;

        [DataMember]
        public string UserName;

        [DataMember]
        public string Address1;

        [DataMember]
        public string Address2;

        [DataMember]
        public string Address3;

        [DataMember]
        public string CityName;

        /// <summary>
        /// StateISID and CountryISID are plain int keys rather than IDName, so no name travels with
        /// them, and a profile where they were never assigned reads 0.
        /// </summary>
        [DataMember]
        public int StateISID;

        [DataMember]
        public int CountryISID;

        [DataMember]
        public string Phone;

        [DataMember]
        public string Cell;

        [DataMember]
        public string Email;

        [DataMember]
        public bool IsFixed;

        [DataMember]
        public bool Active;

        [DataMember]
        public string EmailPassword;

        [DataMember]
        public string UserGroupID;

        [DataMember]
        public IDName MailServer;

        [DataMember]
        public IDName SMSServer;

        [DataMember]
        public string UserImage;

        /// <summary>
        /// Optional in the contract, so a payload without it still deserializes;
        /// SetDefaultValuesAndCleanData then supplies an empty CVInfo if it came through null.
        /// </summary>
        [DataMember(IsRequired =false)]
        public LANRERIAWebUserProfileCVInfo CVInfo;

        public LANRERIAWebUserProfileInfo()
        {
            MailServer = new IDName();
            SMSServer = new IDName();
            CVInfo = new LANRERIAWebUserProfileCVInfo();
        }

        /// <summary>
        /// Repairs only the three reference members; strings such as UserName or Email stay null if
        /// they were missing.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (MailServer == null)
                MailServer = new IDName();
            if (SMSServer == null)
                SMSServer = new IDName();
            if (CVInfo == null)
                CVInfo = new LANRERIAWebUserProfileCVInfo();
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
