/*
 * Data contracts for bulk updates: filter types that choose which user, sales dispatch, purchase
 * or party records to load, and detail types that each carry one record's editable fields. The
 * filters hold only strings, numbers, flags and LANRERIAMenuMaster values, and ID sets are passed
 * as plain strings. Each detail constructor creates every IDName and UDF member it holds, so code
 * that reads or writes their inner fields on a new instance needs no null checks. None of these
 * types has validation or cleanup of its own.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
        /// <summary>
        /// Filter for user records. All three criteria are strings and stay null when not set.
        /// </summary>
        [DataContract]
        public class LANRERIAWebUserMasterBulkUpdate_Filter
        {
            [DataMember]
            public string UserGroupIDs;
            [DataMember]
            public string UserTypes;
            [DataMember]
            public string UserIDs;
    }

    /// <summary>
    /// Filter for sales dispatch records. It holds the same criteria as the purchase filter below,
    /// plus the PendingClear integer.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSalesDispatchBulkUpdate_Filter
    {
        [DataMember]
        public int PendingClear;
        /// <summary>
        /// Names the LANRERIAMenuMaster entry that the update applies to.
        /// </summary>
        [DataMember]
        public LANRERIAMenuMaster UpdateOn;
        /// <summary>
        /// Both dates are strings, so parsing and the from-before-to order are left to the code
        /// that uses the filter.
        /// </summary>
        [DataMember]
        public string FromDate;
        [DataMember]
        public string ToDate;
        [DataMember]
        public string BranchIDs;
        /// <summary>
        /// A DataMember with no Name is serialized under the member name, so the key on the wire is
        /// PartytIDs, spelled as here. Renaming this field changes the expected key.
        /// </summary>
        [DataMember]
        public string PartytIDs;
        [DataMember]
        public string DivisionIDs;
    }

    [DataContract]
    public class LANRERIAWebPurchaseInfoBulkUpdate_Filter
    {
        [DataMember]
        public LANRERIAMenuMaster UpdateOn;
        [DataMember]
        public string FromDate;
        [DataMember]
        public string ToDate;
        [DataMember]
        public string BranchIDs;
        [DataMember]
        public string PartytIDs;
        [DataMember]
        public string DivisionIDs;
    }

    /// <summary>
    /// One sales dispatch row for bulk editing: document identity (ID, VNo, branch, division, type
    /// and date), parties, weights and quantities, transport details, e-way bill fields and UDF
    /// values.
    /// </summary>
    [DataContract]
    public class LANRERIAWebSalesDispatchBulkUpdate_Detail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string VNo;

        [DataMember]
        public string BranchID;

        [DataMember]
        public string DivisionID;

        [DataMember]
        public LANRERIAMenuMaster VType;

        [DataMember]
        public string Date;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public double GrossWeight;

        [DataMember]
        public double PackQty;

        [DataMember]
        public double GPackQty;

        [DataMember]
        public double NetWeight;

        [DataMember]
        public string Location;

        [DataMember]
        public IDName DocThrough;

        [DataMember]
        public IDName Transporter;

        [DataMember]
        public IDName EPGCLic;

        [DataMember]
        public IDName ROSCTL;

        [DataMember]
        public string TransportRecNo;

        [DataMember]
        public string TransportRecDate;

        [DataMember]
        public LANRERIATransportationCharges TransportationCharges;

        [DataMember]
        public double TransportationAmount;

        [DataMember]
        public string VehicleNo;

        [DataMember]
        public double NoOfBoxes;

        [DataMember]
        public LANRERIAWebDocumentUDF UDF;

        [DataMember]
        public IDName LicNo;

        [DataMember]
        public int ClearDispatch;

        [DataMember]
        public string EWayBillNo;

        [DataMember]
        public string EWayBillDate;

        [DataMember]
        public double TotalQty;

        /// <summary>
        /// Creates all eight reference members so a caller can set Party.id and the others
        /// directly. TransportationCharges and the numbers keep their default values.
        /// </summary>
        public LANRERIAWebSalesDispatchBulkUpdate_Detail()
        {
            Party = new IDName();
            SubParty = new IDName();
            DocThrough = new IDName();
            Transporter = new IDName();
            EPGCLic = new IDName();
            ROSCTL = new IDName();
            UDF = new LANRERIAWebDocumentUDF();
            LicNo = new IDName();
        }
    }

    /// <summary>
    /// One purchase row for bulk editing. Besides the document fields, it carries line-level Item,
    /// SubItem, Qty and a DetailID stored as a double.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPurchaseInfoBulkUpdate_Detail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string VNo;
        [DataMember]
        public string Date;

        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;

        [DataMember]
        public double DetailID;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;

        [DataMember]
        public double Qty;

        [DataMember]
        public string ExpectedDelvDate;
        [DataMember]
        public string RefNo;
        [DataMember]
        public string RefDate;
        [DataMember]
        public LANRERIAWebDocumentUDF UDF;

        [DataMember]
        public string EWayBillNo;

        public LANRERIAWebPurchaseInfoBulkUpdate_Detail()
        {
            Party = new IDName();
            SubParty = new IDName();
            Item = new IDName();
            SubItem = new IDName();
            UDF = new LANRERIAWebDocumentUDF();
        }
    }

    /// <summary>
    /// One user record for bulk editing: identity, contact details, a login time window, access
    /// flags, back-date and post-date entry settings, credit limits, and LANRERIARestrictAction or
    /// LANRERIANegativeBankAction settings for stock, cash, bank and budget.
    /// </summary>
    [DataContract]
    public class LANRERIAWebUserMasterBulkUpdate_Detail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string UserName;

        [DataMember]
        public string FullName;

        [DataMember]
        public IDName UserGroup;

        [DataMember]
        public IDName City;

        [DataMember]
        public IDName State;

        [DataMember]
        public IDName Country;

        [DataMember]
        public string Phone;

        [DataMember]
        public string CellNo;

        /// <summary>
        /// FromTime and ToTime are strings, and no format is checked here.
        /// </summary>
        [DataMember]
        public string FromTime;

        [DataMember]
        public string ToTime;

        [DataMember]
        public bool Active;

        [DataMember]
        public IDName DefCompany;

        [DataMember]
        public IDName MailServer;

        [DataMember]
        public IDName SMSServer;

        [DataMember]
        public bool DTAccess;

        [DataMember]
        public bool WebAccess;

        [DataMember]
        public bool MobileAccess;

        [DataMember]
        public int AllowBackDateEntry;

        [DataMember]
        public int AllowPostDateEntry;

        [DataMember]
        public double CreditLimit;

        [DataMember]
        public int CreditDays;

        [DataMember]
        public bool AllowRecurrPosting;

        [DataMember]
        public bool PendingActivityAlert;

        [DataMember]
        public LANRERIARestrictAction NegativeStock;

        [DataMember]
        public LANRERIARestrictAction NegativeCashBalance;

        [DataMember]
        public LANRERIANegativeBankAction NegativeBankBalance;

        [DataMember]
        public LANRERIARestrictAction BudgetExceed;

        [DataMember]
        public bool AllowAutoRequisitionOnLevel;

        [DataMember]
        public LANRERIAAllowPOSCounter AllowPOSCounter;

        /// <summary>
        /// Creates all seven IDName members. Scalar and enum members keep their defaults: false, 0
        /// or the enum's zero value.
        /// </summary>
        public LANRERIAWebUserMasterBulkUpdate_Detail()
        {
            UserGroup = new IDName();
            City = new IDName();
            State = new IDName();
            Country = new IDName();
            DefCompany = new IDName();
            MailServer = new IDName();
            SMSServer = new IDName();
        }
    }

    /// <summary>
    /// Filter for party records by state, ledger, category, city, master type, branch and party ID
    /// strings, plus a SubParty flag that defaults to false.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPartyMasterBulkUpdate_Filter
    {
        [DataMember]
        public string StateIDs;
        [DataMember]
        public string UnderLedgerIDs;
        [DataMember]
        public string CategoryIDs;
        [DataMember]
        public string CityIDs;
        [DataMember]
        public string MasterTypes;
        [DataMember]
        public bool SubParty;
        [DataMember]
        public string PrimaryBranchIDs;
        [DataMember]
        public string PartyIDs;

    }
}
