/*
 * Data-contract payloads for an address, a bank ledger, a division's GST log-in details and two
 * report filters, all carried as plain public fields. Only the address type has logic. Its
 * constructor creates City, State and Country up front, and GetCombinedAddress depends on that
 * because it reads their name fields without null checks. The two filter types hold dates and ID
 * lists as strings, and nothing here parses or checks them.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAddressInfo
    {
        [DataMember]
        public string Address1;
        [DataMember]
        public string Address2;
        [DataMember]
        public string Address3;
        [DataMember]
        public string PIN;
        [DataMember]
        public IDName City;
        [DataMember]
        public IDName State;
        [DataMember]
        public IDName Country;
        [DataMember]
        public string Phone;
        [DataMember]
        public string Cell;
        [DataMember]
        public string Fax;
        [DataMember]
        public string Email;
        [DataMember]
        public string Latitude;
        [DataMember]
        public string Longitude;
        /// <summary>
        /// Pre-creates the three IDName members so GetCombinedAddress can read .name directly. If
        /// an instance is built by a deserializer that skips constructors and those members are
        /// absent, the .name reads will throw.
        /// </summary>
        public LANRERIAWebAddressInfo()
        {
            City = new IDName();
            State = new IDName();
            Country = new IDName();
        }

        /// <summary>
        /// Builds a multi-line address. The three address lines are always joined, so two newlines
        /// appear even when the lines are empty. City, State and Country each get their own line
        /// only when IsValidString accepts them. Example: lines A, B and empty, City X, State Y,
        /// PIN 123 and Country Z give six lines: A, B, an empty line, X, "Y - 123" and Z.
        /// </summary>
        public string GetCombinedAddress()
        {
            string addr = "";
            addr = (Address1 + System.Environment.NewLine + Address2 + System.Environment.NewLine + Address3);
            if (LANRERIAValidateData.IsValidString(City.name))
            {
                addr = addr + System.Environment.NewLine + City.name;
            }
            if (LANRERIAValidateData.IsValidString(State.name))
            {
                addr = addr + System.Environment.NewLine + State.name;
            }
            if (LANRERIAValidateData.IsValidString(PIN))
            {
                // PIN goes onto the current last line rather than a line of its own. That line is
                // State, or City or Address3 when the earlier parts were skipped.
                addr = addr + " - " + PIN;
            }
            if (LANRERIAValidateData.IsValidString(Country.name))
            {
                addr = addr + System.Environment.NewLine + Country.name;
            }
            return addr;
        }
    }

    [DataContract]
    public class LANRERIAWebLedgerBankInfo
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string AccountNumber;
        [DataMember]
        public string Address1;
        [DataMember]
        public string Address2;
        [DataMember]
        public string Address3;
        [DataMember]
        public LedgerBankAccountType AccountType;
        [DataMember]
        public LANRERIABankOnlinePayment BankOnlinePayment;
        [DataMember]
        public double Limit;
        [DataMember]
        public double ROI;
        [DataMember]
        public bool IsLoan;

        [DataMember]
        public IDName ChequeFormat;
        [DataMember]
        public string IFSCCode;

        /// <summary>
        /// ChequeFormat is the only member pre-created here. All other members keep their default
        /// values.
        /// </summary>
        public LANRERIAWebLedgerBankInfo()
        {
            ChequeFormat = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebDivisionGSTInfo
    {
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string GSTIN;
        [DataMember]
        public string EWayUserName;
        [DataMember]
        public string EWayPassword;
        [DataMember]
        public string GSTNUserName;
        [DataMember]
        public string EInvUserName;
        [DataMember]
        public string EInvPassword;
    }

    /// <summary>
    /// The date and every ID list arrive as single strings, and nothing in this type converts or
    /// splits them.
    /// </summary>
    [DataContract]
    public class LANRERIAAssetRevaluationFilter
    {
        [DataMember]
        public string EffectiveFrom;
        [DataMember]
        public string RevaluationGLID;
        [DataMember]
        public string RevaluationSLID;
        [DataMember]
        public string AssetTypes;
        [DataMember]
        public string PostingBranchID;
        [DataMember]
        public string DivisionIDs;
        [DataMember]
        public string ItemGroupIDs;
        [DataMember]
        public string ItemSubGroupIDs;
        [DataMember]
        public string ItemIDs;
    }

    /// <summary>
    /// Filters by branches, regions, a date range and an approval status. As in the revaluation
    /// filter, dates and ID lists are plain strings.
    /// </summary>
    [DataContract]
    public class LANRERIAAdminPurServiceReqProcessFilter
    {
        [DataMember]
        public string BranchIDs;
        [DataMember]
        public string RegionIDs;
        [DataMember]
        public string FromDate;
        [DataMember]
        public string ToDate;
        [DataMember]
        public LANRERIAApprovalStatus Status;
    }
}
