/*
 * Describes a user for the data service in three parts: basic profile and access settings,
 * authorization limits, and a mail server configuration. The constructor creates all three parts,
 * and SetDefaultValuesAndCleanData recreates any that are null. IsValid depends on this, since it
 * reads Basic without a null check. IsValid checks the name, the full name and the default
 * company, in that order. It returns the first failure with its sub-error code, or Success.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Class for User Description in Data Service
    /// </summary>
    [DataContract()]
    public class FCANUserInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Basic Properties of UserInfo
        /// </summary>
        [DataMember()]
        public UserBasicInfo Basic;

        /// <summary>
        /// Authorization Details
        /// </summary>
        [DataMember()]
        public AuthorizationInfo Authorization;

        /// <summary>
        /// SMTP/Email Configuration
        /// </summary>
        [DataMember()]
        public FCANCompanyDivisionSetup.ServerMailConfiguration CommunicationGroup;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FCANUserInfo()
        {
            Basic = new UserBasicInfo();
            Authorization = new AuthorizationInfo();
            // The mail configuration type is nested in FCANCompanyDivisionSetup and reused here.
            CommunicationGroup = new FCANCompanyDivisionSetup.ServerMailConfiguration();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {

            return null;
        }

        /// <summary>
        /// Only replaces null parts; existing parts and their fields are left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (Basic == null)
            {
                Basic = new UserBasicInfo();
            }

            if (Authorization == null)
            {
                Authorization = new AuthorizationInfo();
            }

            if (CommunicationGroup == null)
            {
                CommunicationGroup = new FCANCompanyDivisionSetup.ServerMailConfiguration();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // IsNullOrWhiteSpace rejects null, empty and whitespace-only names such as "  ".
            if (string.IsNullOrWhiteSpace(this.Basic.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            if (string.IsNullOrWhiteSpace(this.Basic.FullName))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Full Name Cannot be left blank", LANRERIASubErrorCode.Full_Name_Cannot_be_Blank);
            }

            // Only the id must pass LANRERIAValidateData.IsValidGUID; DefCompanyName is not
            // checked.
            if (!LANRERIAValidateData.IsValidGUID(this.Basic.DefCompanyID))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Default Company Cannot be left blank", LANRERIASubErrorCode.Default_Company_Cannot_be_blank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #region UserBasicInfo

        /// <summary>
        /// Profile and access settings of a user: identity, group, type, language, default company,
        /// login time window and days, theme and font, access flags per channel, validity dates,
        /// image, signature and attachments.
        /// </summary>
        [DataContract()]
        public class UserBasicInfo
        {
            [DataMember()]
            public string ID;

            [DataMember()]
            public string Name;

            [DataMember()]
            public string FullName;

            [DataMember()]
            public string UserGroupID;

            [DataMember()]
            public LANRERIAServiceUserType UserType;

            [DataMember()]
            public LANRERIAMenuMaster AutoLaunchUI;

            [DataMember()]
            public LANRERIALanguageType LanguageID;

            [DataMember()]
            public string EmployeeCVID;

            [DataMember()]
            public LANRERIAWebAddressInfo Address;

            [DataMember()]
            public string DefCompanyID;

            [DataMember()]
            public string DefCompanyName;

            /// <summary>
            /// TimeFrom and TimeTo are plain strings, and no format is enforced here.
            /// </summary>
            [DataMember()]
            public string TimeFrom;

            /// <summary>
            /// It is marked not required, so data without it deserializes with false.
            /// </summary>
            [DataMember(IsRequired = false)]
            public bool OTPBasedLogin;

            [DataMember()]
            public string TimeTo;

            [DataMember()]
            public AllowedDays DaysAllowed;

            [DataMember()]
            public LANRERIAMenuMaster Theme;

            [DataMember()]
            public string FontName;

            [DataMember()]
            public bool Active;

            [DataMember()]
            public bool Fixed;

            [DataMember()]
            public bool WebAccess;

            [DataMember()]
            public bool DesktopAccess;

            [DataMember()]
            public bool MobileAccess;

            /// <summary>
            /// Validity dates are strings, while PasswordExpiredInDays is a separate integer.
            /// </summary>
            [DataMember()]
            public string PasswordValidUpto;

            [DataMember(IsRequired = false)]
            public string UserValidUpto;

            [DataMember()]
            public int PasswordExpiredInDays;

            [DataMember()]
            public string UserImage;

            [DataMember()]
            public string UserSignature;

            /// <summary>
            /// The constructor creates it empty, but data lacking it can leave it null after
            /// deserialization, because SetDefaultValuesAndCleanData does not check it.
            /// </summary>
            [DataMember(IsRequired = false)]
            public List<LANRERIAWebAttachmentInfo> AttachmentDetail;

            /// <summary>
            /// The initializer sets false, which is also the bool default.
            /// </summary>
            [DataMember(IsRequired = false)]
            public bool Unlock = false;

            [DataMember(IsRequired = false)]
            public int LoginAttempt;

            /// <summary>
            /// Optional on the wire, and it is never set by the constructor, so absent values stay
            /// null.
            /// </summary>
            [DataMember(IsRequired = false)]
            public string Password;

            /// <summary>
            /// Creates the address, the allowed days and the attachment list. Strings remain null
            /// and every AllowedDays flag starts false.
            /// </summary>
            public UserBasicInfo()
            {
                Address = new LANRERIAWebAddressInfo();
                DaysAllowed = new AllowedDays();
                AttachmentDetail = new List<LANRERIAWebAttachmentInfo>();
            }

            #region AllowedDays
            /// <summary>
            /// One flag per weekday, all false by default.
            /// </summary>
            [DataContract()]
            public class AllowedDays
            {
                [DataMember()]
                public bool Sunday;

                [DataMember()]
                public bool Monday;

                [DataMember()]
                public bool Tuesday;

                [DataMember()]
                public bool Wednesday;

                [DataMember()]
                public bool Thrusday;

                [DataMember()]
                public bool Friday;

                [DataMember()]
                public bool Saturday;
            }
            #endregion
        }
        #endregion

        #region AuthorizationInfo

        /// <summary>
        /// Per-user limits: back and post date entry counts, credit limit and credit days exceed
        /// values, yes/no switches, and actions for negative stock, cash and bank balance, budget
        /// excess and the POS counter.
        /// </summary>
        [DataContract()]
        public class AuthorizationInfo
        {
            [DataMember()]
            public int AllowBackDateEntry;

            [DataMember()]
            public int AllowPostDateEntry;

            /// <summary>
            /// This one is a double, unlike the integer day fields around it.
            /// </summary>
            [DataMember()]
            public double AllowCreditLimitsExceed;

            [DataMember()]
            public int AllowCreditDaysExceed;

            [DataMember()]
            public LANRERIAYesNo AllowRecurringPosting;

            [DataMember()]
            public LANRERIAYesNo AllowAutoRequisition;

            [DataMember()]
            public LANRERIAYesNo PendingActivityAlertDuration;

            [DataMember()]
            public LANRERIARestrictAction NegativeStock;

            [DataMember()]
            public LANRERIARestrictAction NegativeCashBalance;

            [DataMember()]
            public LANRERIANegativeBankAction NegativeBankBalance;

            [DataMember()]
            public LANRERIARestrictAction BudgetExceed;

            [DataMember()]
            public LANRERIAAllowPOSCounter AllowPOSCounter;
        }
        #endregion
    }
}
