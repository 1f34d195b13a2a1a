/*
 * Defines serializable company records: a compact company summary with its periods and default
 * division and branch, a full editable company master split into basic and statutory sections, and
 * per-user period permissions. Constructors pre-create every nested object so callers can assign
 * fields at once. FCANCompanyMasterInfo adds SetDefaultValuesAndCleanData to put back missing
 * sections and IsValid to reject a record whose book period bounds are not set. IsValid reads
 * Basic without a null check, so data should be cleaned before it is validated.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Newtonsoft.Json;

namespace ObmeNia
{
    [DataContract]
    public class FCANCompanyInfo 
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string Email;
        [DataMember]
        public bool DivisionApplicable;
        [DataMember]
        public LANRERIAPeriodString AccountingPeriod;
        [DataMember]
        public LANRERIAPeriodString BookPeriod;
        [DataMember]
        public LANRERIAPeriodString PermissionPeriod;
        [DataMember]
        public LANRERIAPeriodString ReportPeriod;
        [DataMember]
        public IDName DefaultDivision;
        [DataMember]
        public IDName DefaultBranch;
        [DataMember]
        public int StateISID;

        /// <summary>
        /// Creates each period and IDName member so a new summary holds no nulls in them. Name,
        /// Email and StateISID keep their defaults of null, null and 0.
        /// </summary>
        public FCANCompanyInfo()
        {
            this.AccountingPeriod = new LANRERIAPeriodString();
            this.BookPeriod = new LANRERIAPeriodString();
            this.PermissionPeriod = new LANRERIAPeriodString();
            this.ReportPeriod = new LANRERIAPeriodString();
            this.DefaultDivision = new IDName();
            this.DefaultBranch = new IDName();
        }
    }

    [DataContract]
    public class FCANCompanyMasterInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Company identity, address and contact data. BookPeriodFrom and BookPeriodTo are kept as
        /// strings and are parsed into dates only by IsValid.
        /// </summary>
        [DataContract]
        public class CompanyBasicInfo
        {
            [DataMember]
            public string ID;
            [DataMember]
            public string Name;
            [DataMember]
            public string DBName;
            [DataMember]
            public string DBPath;
            [DataMember]
            public string PrintName;
            [DataMember]
            public string Alias;
            [DataMember]
            public string Address1;
            [DataMember]
            public string Address2;
            [DataMember]
            public string Address3;
            [DataMember]
            public string City;
            [DataMember]
            public string PIN;
            [DataMember]
            public string State;
            [DataMember]
            public int StateID;
            [DataMember]
            public string Country;
            [DataMember]
            public int CountryID;
            [DataMember]
            public string Phone;
            [DataMember]
            public string Cell;
            [DataMember]
            public string FAX;
            [DataMember]
            public string Email;
            [DataMember]
            public string HomePage;
            [DataMember]
            public int Localization;
            [DataMember]
            public LANRERIAYesNo DivisionApplicable;
            [DataMember]
            public string image;
            [DataMember]
            public string BookPeriodFrom;
            [DataMember]
            public string BookPeriodTo;
        }

        /// <summary>
        /// Registration and statutory numbers for the company, all held as plain strings with no
        /// format checks in this class.
        /// </summary>
        [DataContract]
        public class StatutoryInfo
        {
            [DataMember]
            public string PANNo;
            [DataMember]
            public string PANCircle;
            [DataMember]
            public string PANWard;
            [DataMember]
            public string PANAssessOfficer;
            [DataMember]
            public string TAN;
            [DataMember]
            public string TDSPerson;
            [DataMember]
            public string ExempNo;
            [DataMember]
            public string BusiNature;
            [DataMember]
            public string EcoActCode;
            [DataMember]
            public string ManfacturerCode;
            [DataMember]
            public string LicenceNo;
            [DataMember]
            public string SecBondNo;
            [DataMember]
            public string WHLicNo;
            [DataMember]
            public string GreenCard;
            [DataMember]
            public string EstCode;
            [DataMember]
            public string ESINo;
            [DataMember]
            public string PFNo;

        }

        [DataMember]
        public CompanyBasicInfo Basic;
        [DataMember]
        public StatutoryInfo Statutory;
        /// <summary>
        /// Both sections are created here, so a newly built object can be filled in without null
        /// checks.
        /// </summary>
        public FCANCompanyMasterInfo()
        {
            this.Basic = new CompanyBasicInfo();
            this.Statutory = new StatutoryInfo();
        }

        /// <summary>
        /// Always returns null, so any caller using the result must handle a null dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so a deserialized object can have a
        /// null Basic or Statutory when the payload omits them. This method puts an empty section
        /// in place of each missing one and leaves existing sections untouched. Call it before
        /// IsValid.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Basic == null)
            {
                this.Basic = new CompanyBasicInfo();
            }

            if (this.Statutory == null)
            {
                this.Statutory = new StatutoryInfo();
            }
        }

        /// <summary>
        /// Checks From before To and returns on the first failure, so a record missing both reports
        /// only the From error. A string that LANRERIAConvert.ToDateTimeFromString turns into
        /// DBMinimumDate counts as not filled in. master_type is not read. On success it returns
        /// Success with an empty message.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (LANRERIAConvert.ToDateTimeFromString(this.Basic.BookPeriodFrom) == LANRERIAConvert.DBMinimumDate)
            {
                // The message text is looked up by resource key. The sub-error code lets callers
                // tell which field failed without parsing the text.
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgBookPeriodFromCannotbeleftBlank", StringType.Message.ToString()), LANRERIASubErrorCode.Book_Period_From_Cannot_Left_Blank);
            }

            if (LANRERIAConvert.ToDateTimeFromString(this.Basic.BookPeriodTo) == LANRERIAConvert.DBMinimumDate)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgBookPeriodUpToCannotbeleftBlank", StringType.Message.ToString()), LANRERIASubErrorCode.Book_Period_Upto_Cannot_Left_Blank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        
    }

    /// <summary>
    /// Book, permission and report periods for one user in one company, with Allowed as the yes/no
    /// result. The constructor pre-creates every nested object and leaves Allowed false.
    /// </summary>
    [DataContract]
    public class PermissionPeriodInfo
    {
        [DataMember]
        public IDName Company;
        [DataMember]
        public IDName User;
        [DataMember]
        public LANRERIAPeriodString BookPeriod;
        [DataMember]
        public LANRERIAPeriodString PermissionPeriod;
        [DataMember]
        public LANRERIAPeriodString ReportPeriod;
        [DataMember]
        public bool Allowed;

        public PermissionPeriodInfo()
        {
            this.Company = new IDName();
            this.User = new IDName();
            this.BookPeriod = new LANRERIAPeriodString();
            this.PermissionPeriod = new LANRERIAPeriodString();
            this.ReportPeriod = new LANRERIAPeriodString();
        }
    }
}
