/*
 * Carries a snapshot of every logged-in session for transfer as a data contract: the license
 * limits, the server the sessions run on, and one FCANUserDetail entry per session. The nested
 * classes have no logic of their own. They are filled in and read by code elsewhere. Dates and
 * times are kept as strings, so their format is whatever the code filling them writes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCANAllLoginedUserInformation
    {
        [DataMember]
        public FCANLicenseInfo LicenseInfo;
        [DataMember]
        public FCANServerInfo ServerInfo;
        [DataMember]
        public List<FCANUserDetail> Detail;
        /// <summary>
        /// Creating the nested objects and the empty list here lets code that builds an instance
        /// set fields such as ServerInfo.ServerName without null checks. DataContractSerializer
        /// does not run constructors when it deserializes, so these defaults apply only to
        /// instances created in code.
        /// </summary>
        public FCANAllLoginedUserInformation()
        {
            ServerInfo = new FCANServerInfo(); LicenseInfo = new FCANLicenseInfo(); Detail = new List<FCANUserDetail>();
        }
        [DataContract]
        public class FCANLicenseInfo
        {
            /// <summary>
            /// ActivationDate and ExpiryDate are plain strings, so no date parsing or range
            /// checking happens here.
            /// </summary>
            [DataMember]
            public string ActivationDate;
            [DataMember]
            public string ExpiryDate;
            [DataMember]
            public int MaximumBranch;
            [DataMember]
            public int MaximumCompany;
            [DataMember]
            public int MaximumConcurrentCustomer;
            [DataMember]
            public int MaximumConcurrentVendor;
            [DataMember]
            public int MaximumConcurrentEmployee;
            /// <summary>
            /// The limits are plain ints that nothing here checks against Detail.Count or the
            /// per-channel counts, and an unset limit is 0.
            /// </summary>
            [DataMember]
            public int MaximumConcurrentUser;
            [DataMember]
            public int MaximumDesktopUser;
            [DataMember]
            public int MaximumMobileUser;
            [DataMember]
            public int MaximumWebUser;
        }
        [DataContract]
        public class FCANServerInfo
        {
            [DataMember]
            public int MaxIdleTimeInMinutes;
            [DataMember]
            public string ServerNameFromClient;
            [DataMember]
            public string ServerName;
        }
        [DataContract]
        public class FCANUserDetail
        {
            [DataMember]
            public IDName User;
            [DataMember]
            public string MachineName;
            [DataMember]
            public string LogInTime;
            [DataMember]
            public string LastUsageTime;
            [DataMember]
            public IDName Company;
            [DataMember]
            public string DBName;
            [DataMember]
            public string SessionID;
            [DataMember]
            public LANRERIAServiceUserType UserType;

            /// <summary>
            /// As with the outer constructor, User and Company start as empty IDName objects only
            /// when the instance is created in code, not when it is deserialized.
            /// </summary>
            public FCANUserDetail()
            {
                User = new IDName(); Company = new IDName();
            }
        }
    }
}
