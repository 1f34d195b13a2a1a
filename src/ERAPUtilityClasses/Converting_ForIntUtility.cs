/*
 * Defines serializable data contracts for payment tenders on a document, tender realization
 * vouchers with row and bill breakdowns, ledger posting sets, ledger and item properties shown on
 * vouchers, mobile document item lines and pending expense claims. Constructors create empty
 * IDName objects and lists for most reference members. SetDefaultValuesAndCleanData puts them back
 * when they arrive null, passing from a parent down to its child entries. Methods that use those
 * members need them non-null first: IsValid and the InputFor_ builders on the realization info
 * dereference CommonInfo, and the authorization builder writes into sub-objects it does not
 * create. Two types copy themselves by round-tripping through LANRERIAConvert's JSON methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Runtime.CompilerServices;
using System.Xml.Serialization;



using System.Web;

using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;


namespace ObmeNia
{
    #region TenderDetail

    /// <summary>
    /// One payment line of a document, covering amounts taken and given, card, cheque, bank,
    /// foreign currency, gift vouchers, advance adjustments and finance deals. After the
    /// constructor or SetDefaultValuesAndCleanData has run, the IDName and list members can be read
    /// without null checks.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTenderDetail : TORLANIAWebClass
    {
        [DataMember]
        public string TenderMasterID;
        [DataMember]
        public LANRERIATenderType TenderType;
        [DataMember]
        public double Taken;
        [DataMember]
        public double Given;
        [DataMember]
        public double NetAmount;
        [DataMember]
        public IDName Bank;
        [DataMember]
        public IDName Currency;
        [DataMember]
        public double AmountFC;
        [DataMember]
        public double ConvRate;
        [DataMember]
        public string TenderDate;
        [DataMember]
        public CardTypeEnum CardType;
        [DataMember]
        public IDName CrediNote;
        [DataMember]
        public string CardNo;
        [DataMember]
        public string ChequeNo;
        [DataMember]
        public string NameOnCard;
        [DataMember]
        public string ApprovalCode;
        [DataMember]
        public string TransID;
        [DataMember]
        public List<LANRERIAWebGiftVoucherDetail> GiftVouchers;
        /// <summary>
        /// Unlike the other reference members, pineLabResult is created neither by the constructor
        /// nor by SetDefaultValuesAndCleanData, so it can be null.
        /// </summary>
        [DataMember]
        public LANRERIAWebTenderPineLabDetail pineLabResult;
        [DataMember]
        public string EmailOrCell;
        [DataMember]
        public string OTP;
        [DataMember]
        public List<LANRERIAWebAdvanceOrderDetail> AdvanceOrderDetail;
        [DataMember]
        public List<LANRERIAWebTenderObritiaFinDetail> ObritiaFinDetail;

        /// <summary>
        /// Starts every IDName and list member empty, so a tender built in code can be filled field
        /// by field and have entries added straight away.
        /// </summary>
        public LANRERIAWebTenderDetail()
        {
            Bank = new IDName();
            Currency = new IDName();
            CrediNote = new IDName();
            GiftVouchers = new List<LANRERIAWebGiftVoucherDetail>();
            AdvanceOrderDetail = new List<LANRERIAWebAdvanceOrderDetail>();
            ObritiaFinDetail = new List<LANRERIAWebTenderObritiaFinDetail>();
        }

        /// <summary>
        /// Adds Amount over every advance order entry with no filtering, so negative amounts lower
        /// the total. A null or empty list returns 0. For entries of 500 and 250.5 the loop goes 0,
        /// then 500, then 750.5.
        /// </summary>
        public double GetTotalAdvanceAdjusted()
        {
            if (AdvanceOrderDetail == null || AdvanceOrderDetail.Count <= 0)
            {
                return 0;
            }
            double total = 0;
            foreach (LANRERIAWebAdvanceOrderDetail aod in AdvanceOrderDetail) { total += aod.Amount; }
            return total;
        }

        /// <summary>
        /// Returns null, so any caller must handle a null dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Replaces each null IDName or list member with an empty instance. This matters after
        /// deserialization, because a member that is missing or null in incoming data stays null.
        /// Only ObritiaFinDetail entries get their own cleanup; gift voucher and advance entries
        /// are kept as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Bank == null) { Bank = new IDName(); }
            if (Currency == null) { Currency = new IDName(); }
            if (CrediNote == null) { CrediNote = new IDName(); }
            if (GiftVouchers == null) { GiftVouchers = new List<LANRERIAWebGiftVoucherDetail>(); }
            if (AdvanceOrderDetail == null) { AdvanceOrderDetail = new List<LANRERIAWebAdvanceOrderDetail>(); }
            if (ObritiaFinDetail == null) { ObritiaFinDetail = new List<LANRERIAWebTenderObritiaFinDetail>(); }
            // The list was made non-null just above, so this loop is safe even when the data
            // arrived without it. Each entry's method has an empty body.
            foreach (LANRERIAWebTenderObritiaFinDetail bajp in ObritiaFinDetail) { bajp.SetDefaultValuesAndCleanData(); }
        }

        /// <summary>
        /// Returns success with strings.Valid without looking at any field or at master_type.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, strings.Valid);
        }
    }

    #endregion

    #region WebTenderObritiaFinDetail


    /// <summary>
    /// One finance deal attached to a tender: loan and invoice amounts, down payment, subvention,
    /// fees, card limits and customer contact fields. All members are strings or doubles, so there
    /// are no sub-objects to create. A double that is never set reads as 0.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTenderObritiaFinDetail : TORLANIAWebClass
    {
        [DataMember]
        public string DO_Number;
        [DataMember]
        public string OTP;
        [DataMember]
        public string DealID;
        [DataMember]
        public string CustomerName;
        [DataMember]
        public double Net_Loan_Amount;
        [DataMember]
        public string SchemeId;
        [DataMember]
        public string MAKE;
        [DataMember]
        public string AssetModel;
        [DataMember]
        public string Tenure;
        [DataMember]
        public double LoanAmount;
        [DataMember]
        public double AdvanceEMI;
        [DataMember]
        public string Preferred_Card_Acceptance;
        [DataMember]
        public double Preferred_Card_Limit;
        [DataMember]
        public double Preferred_Card_Charges;
        [DataMember]
        public string EMI_Card_Acceptance;
        [DataMember]
        public double EMI_Card_Limit;
        [DataMember]
        public double Invoice_Amount;
        [DataMember]
        public string Email_Id;
        [DataMember]
        public string Customer_Phone_No;
        [DataMember]
        public double Customer_Down_Payment;
        [DataMember]
        public double Subvention;
        [DataMember]
        public double MFRSubvention;
        [DataMember]
        public double Margin_Money;
        [DataMember]
        public double Gross_Loan_Amount;
        [DataMember]
        public double Processing_Fees;
        [DataMember]
        public double CoBrand_Card_Charges;
        [DataMember]
        public double Price_Of_Product;
        [DataMember]
        public double Approved_Amount;
        [DataMember]
        public string SerialNo;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Empty body. LANRERIAWebTenderDetail still calls it for every entry in its
        /// ObritiaFinDetail list.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Returns success whatever the field values are.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, strings.Valid);
        }
    }
    #endregion

    #region ItemTaxcodeInfo

    /// <summary>
    /// Tax lookup result for an item. Only Taxcode is created, and TaxRate and CessRate stay 0
    /// until they are assigned.
    /// </summary>
    [DataContract]
    public class LANRERIAItemTaxcodeInfo
    {
        [DataMember]
        public IDName Taxcode;
        [DataMember]
        public double TaxRate;
        [DataMember]
        public double CessRate;

        public LANRERIAItemTaxcodeInfo()
        {
            Taxcode = new IDName();
        }
    }
    #endregion

    #region TenderRealizationInfo

    /// <summary>
    /// Header of a tender realization voucher: the tender, its reconciliation level, ledger pairs
    /// for charges and debit, and a list of Detail rows, each holding its own bills. CommonInfo
    /// carries the shared voucher fields and is the only source for the validation and for every
    /// InputFor_ builder below.
    /// </summary>
    [DataContract]
    public class LANRERIATenderRealizationInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName Tender;
        [DataMember]
        public LANRERIATenderReconciliationLevel TenderReconciliationLevel;
        [DataMember]
        public IDName ChargesGL;
        [DataMember]
        public IDName ChargesSL;
        [DataMember]
        public IDName DebitGL;
        [DataMember]
        public IDName DebitSL;
        [DataMember]
        public List<LANRERIATenderRealizationDetail> Detail;

        public LANRERIATenderRealizationInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Tender = new IDName();
            ChargesGL = new IDName();
            ChargesSL = new IDName();
            DebitGL = new IDName();
            DebitSL = new IDName();
            Detail = new List<LANRERIATenderRealizationDetail>();
        }

        /// <summary>
        /// Returns null, like the other GetControlValues methods in these contracts.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Replaces a null CommonInfo before calling its own cleanup; in the other order, data that
        /// arrived without CommonInfo would throw. It then restores the ledger pairs and the Detail
        /// list. Each detail row is cleaned too, and that restores the row's bill list.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Tender == null) { Tender = new IDName(); }
            if (ChargesGL == null) { ChargesGL = new IDName(); }
            if (ChargesSL == null) { ChargesSL = new IDName(); }
            if (DebitGL == null) { DebitGL = new IDName(); }
            if (DebitSL == null) { DebitSL = new IDName(); }
            if (Detail == null) { Detail = new List<LANRERIATenderRealizationDetail>(); }
            foreach (LANRERIATenderRealizationDetail detail in Detail) { detail.SetDefaultValuesAndCleanData(); }
        }

        /// <summary>
        /// Validation rests entirely on CommonInfo. Any code other than Success is passed back
        /// unchanged, so the caller sees the common info's message. CommonInfo must be non-null
        /// here; the constructor or SetDefaultValuesAndCleanData provides that.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject fsro = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            fsro = CommonInfo.IsValid(master_type);
            if (fsro.ReturnCode != LANRERIAServiceError.Success) { return fsro; }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, strings.Valid);
        }

        /// <summary>
        /// Voucher number lookup input, built only from CommonInfo.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }

        /// <summary>
        /// Sets blank ids on Party, Godown, Brand, Top1ItemGroup, Department and Project, an empty
        /// remark, zero amount and level 1. The nested { id = "" } form writes into objects that
        /// already exist after the constructor call and does not create them, so a null sub-object
        /// there would throw a NullReferenceException.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Party = { id = "" },
                Godown = { id = "" },
                Brand = { id = "" },
                Top1ItemGroup = { id = "" },
                Department = { id = "" },
                Project = { id = "" },
                Remark = LANRERIAStringOperations.EmptyString,
                Amount = 0,
                currentLevel = 1
            };
        }

        /// <summary>
        /// Creates an empty parameter object and lets CommonInfo fill it. Everything in the result
        /// comes from CommonInfo.SetValueForSaveInDocumentExtin.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin param = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(param);
            return param;
        }
    }


    //Detail
    [DataContract]
    public class LANRERIATenderRealizationDetail : TORLANIAWebClass
    {
        /// <summary>
        /// One realization row, holding a store and its code, a GL and SL pair, the debit,
        /// handover, realization and charges amounts, a remark and the bills the row covers. Its
        /// cleanup restores only Store, GL, SL and BillDetail; bill rows have no cleanup method of
        /// their own.
        /// </summary>
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Store;
        [DataMember]
        public string StoreCode;
        [DataMember]
        public IDName GL;
        [DataMember]
        public IDName SL;
        [DataMember]
        public double TotalDebit;
        [DataMember]
        public double Handover;
        [DataMember]
        public double Realization;
        [DataMember]
        public double Charges;
        [DataMember]
        public string Remark;
        [DataMember]
        public List<LANRERIATenderRealizationBillDetail> BillDetail;

        public LANRERIATenderRealizationDetail()
        {
            Store = new IDName();
            GL = new IDName();
            SL = new IDName();
            BillDetail = new List<LANRERIATenderRealizationBillDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Store == null) { Store = new IDName(); }
            if (GL == null) { GL = new IDName(); }
            if (SL == null) { SL = new IDName(); }
            if (BillDetail == null) { BillDetail = new List<LANRERIATenderRealizationBillDetail>(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Returns success; nothing in the row is checked.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, strings.Valid);
        }
    }


    //Bill
    [DataContract]
    public class LANRERIATenderRealizationBillDetail
    {
        // for back end use only
        [DataMember]
        public string ID;

        //for insert and edit
        [DataMember]
        public string BillID;
        /// <summary>
        /// BillNo and BillDate are plain strings, and nothing in these contracts parses or formats
        /// the date.
        /// </summary>
        [DataMember]
        public string BillNo;
        [DataMember]
        public string BillDate;
        [DataMember]
        public string BillDetailID;

        //for fill only
        [DataMember]
        public string TenderNo;
        [DataMember]
        public double TenderAmount;
        [DataMember]
        public double PendingAmount;
        [DataMember]
        public double Relization;
        [DataMember]
        public double Charges;
    }
    #endregion

    #region LANRERIAInventoryDocPostingGL

    /// <summary>
    /// Eight IDName references arranged as GL and SL pairs: posting, inventory, COGS and a fourth
    /// pair. The constructor creates all eight, and SetDefaultValuesAndCleanData recreates any that
    /// arrive null.
    /// </summary>
    [DataContract]
    public class LANRERIAInventoryDocPostingGL : TORLANIAWebClass
    {
        [DataMember]
        public IDName PostingGL;
        [DataMember]
        public IDName PostingSL;
        [DataMember]
        public IDName InventoryGL;
        [DataMember]
        public IDName InventorySL;
        [DataMember]
        public IDName COGSGL;
        [DataMember]
        public IDName COGSSL;
        [DataMember]
        public IDName FourthGL;
        [DataMember]
        public IDName FourthSL;

        public LANRERIAInventoryDocPostingGL()
        {
            PostingGL = new IDName();
            PostingSL = new IDName();
            InventoryGL = new IDName();
            InventorySL = new IDName();
            COGSGL = new IDName();
            COGSSL = new IDName();
            FourthGL = new IDName();
            FourthSL = new IDName();
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (PostingGL == null) { PostingGL = new IDName(); }
            if (PostingSL == null) { PostingSL = new IDName(); }
            if (InventoryGL == null) { InventoryGL = new IDName(); }
            if (InventorySL == null) { InventorySL = new IDName(); }
            if (COGSGL == null) { COGSGL = new IDName(); }
            if (COGSSL == null) { COGSSL = new IDName(); }
            if (FourthGL == null) { FourthGL = new IDName(); }
            if (FourthSL == null) { FourthSL = new IDName(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Returns success without checking whether any ledger pair is filled.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, strings.Valid);
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Makes a new instance by turning this object into JSON with LANRERIAConvert.ClassToJson
        /// and reading it back with JsonToClass. The as cast gives null if JsonToClass returns
        /// something other than this type.
        /// </summary>
        public LANRERIAInventoryDocPostingGL Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAInventoryDocPostingGL), LANRERIAConvert.ClassToJson(this)) as LANRERIAInventoryDocPostingGL;
        }
    }
    #endregion

    #region DisplayLedgerProperyOnVoucher

    //Ledger
    [DataContract]
    public class LANRERIAWebDisplayLedgerProperyOnVoucher
    {
        /// <summary>
        /// Ledger properties shown on a voucher. The constructor creates UnderGroup, Bank,
        /// BudgetTemplate and the four depreciation references. AttributeApplicable starts as an
        /// empty list, so entries must be added before any index is read. This type has no cleanup
        /// method, so members that arrive null stay null.
        /// </summary>
        [DataMember]
        public string LedgerCode;
        [DataMember]
        public IDName UnderGroup;
        [DataMember]
        public LANRERIALedgerType LedgerType;
        [DataMember]
        public bool LinkWithEmployee;
        [DataMember]
        public bool SubLedgerApplicable;
        [DataMember]
        public GLNatureType LedgerGroupNature;
        [DataMember]
        public List<bool> AttributeApplicable;
        [DataMember]
        public LANRERIAWebLedgerBankInfo Bank;
        [DataMember]
        public GLMainGroupType MainGroupType;
        [DataMember]
        public IDName BudgetTemplate;

        //for fixed asset 
        [DataMember]
        public IDName DepreciationGL;
        [DataMember]
        public IDName DepreciationSL;
        [DataMember]
        public IDName AccumulatedDepreciationGL;
        [DataMember]
        public IDName AccumulatedDepreciationSL;

        [DataMember]
        public bool TDSApplicable;

        [DataMember]
        public bool IsParty;

        [DataMember]
        public LANRERIAFixGL_PartyType PartyType;
        
        [DataMember]
        public LANRERIAFixGL_PartyType FixGL_PartyType;

        [DataMember]
        public bool AgainstOrderApplicable;

        public LANRERIAWebDisplayLedgerProperyOnVoucher()
        {
            UnderGroup = new IDName();
            AttributeApplicable = new List<bool>();
            Bank = new LANRERIAWebLedgerBankInfo();
            BudgetTemplate = new IDName();
            DepreciationGL = new IDName();
            DepreciationSL = new IDName();
            AccumulatedDepreciationGL = new IDName();
            AccumulatedDepreciationSL = new IDName();
        }
    }
    #endregion

    #region DisplayItemProperyOnVoucher

    //Item
    [DataContract]
    public class LANRERIAWebDisplayItemProperyOnVoucher
    {
        #region General

        /// <summary>
        /// General item settings shown on a voucher line. The constructor creates every IDName
        /// member of the type, so code can read their ids without null checks on a newly built
        /// instance.
        /// </summary>
        [DataMember]
        public IDName ItemGroup;
        [DataMember]
        public IDName ItemSubGroup;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public string ItemGroupCode;
        [DataMember]
        public string ItemSubGroupCode;
        [DataMember]
        public IDName HSNCode;
        [DataMember]
        public IDName RateUnit;
        [DataMember]
        public IDName InventoryUnit;
        [DataMember]
        public double RateFactor;
        [DataMember]
        public string SubItemParentID;
        [DataMember]
        public LANRERIAItemProcurementType ProcurementType;
        [DataMember]
        public LANRERIAStockValuation ValuationMethod;
        [DataMember]
        public int DefaultLeadTime; //Default lead time (days)
        [DataMember]
        public int OrderMultiple;
        [DataMember]
        public double Volume;
        [DataMember]
        public double Weight;
        [DataMember]
        public double WeightCBM;
        [DataMember]
        public LANRERIAGarBOMBasedOnStyle FinishAttributeInBOMMatrix;
        [DataMember]
        public int SalesReturnDays;
        [DataMember]
        public string MappingCode;
        [DataMember]
        public bool UPCApplicable;
        [DataMember]
        public bool SubItemApplicable;
        /// <summary>
        /// Created as an empty container by the constructor, alongside the lstItemExtin list of
        /// extra field setups.
        /// </summary>
        [DataMember]
        public LANRERIAWebDocumentUDF ItemExtin;
        #endregion

        #region Attributes

        [DataMember]
        public double AdditionalPerAllowed;

        [DataMember]
        public LANRERIAItemMasterCategory Category;
        [DataMember]
        public LANRERIAItemServiceType ServiceType;

        [DataMember]
        public LANRERIAMenuMaster MasterType;

        [DataMember]
        public bool RateInclusiveOfTax;
        [DataMember]
        public double PackVsStock;
        [DataMember]
        public double GPackVsPack;

        [DataMember]
        public int MultiDetLength;

        [DataMember]
        public bool GenerateUniqueSerialNo;

        [DataMember]
        public bool AllowChangeInRate;

        [DataMember]
        public bool SkipStockChecking;   //Skip Stock Checking

        [DataMember]
        public LANRERIAGarmentItemType GarmentItemType;   //Garment Item Type

        [DataMember]
        public LANRERIAItemAllowZeroRate AllowZeroRate;   //Allow Zero Rate

        // Optional
        [DataMember]
        public double MinRate;    //minimum allowed rate limit
        [DataMember]
        public double MaxRate;    //maximum allowed rate limit

        [DataMember]
        public bool GrossTareApplicable;
        [DataMember]
        public bool BatchApplicable;
        [DataMember]
        public bool BatchwiseRate;

        //Optional - Start

        [DataMember]
        public bool IsNonInventory;
        [DataMember]
        public bool IsCompositeItem;
        [DataMember]
        public LANRERIAPackingType PackingType;

        [DataMember]
        public double GSTTaxOverrideAmount;
        [DataMember]
        public IDName GSTTaxOverride;

        [DataMember]
        public LANRERIAQuantityInput QuantityInput;
        //Optional - End

        [DataMember]
        public List<bool> SubDetailAttributeApplicable;

        [DataMember]
        public List<bool> MultiDetailAttributeApplicable;

        [DataMember]
        public List<LANRERIAWebItemExtraFieldsSetupInfo> lstItemExtin;

        #endregion

        /// <summary>
        /// Creates every IDName member, both extra-field containers and the two fixed-length flag
        /// lists. Members without a cleanup method stay null if they arrive null.
        /// </summary>
        public LANRERIAWebDisplayItemProperyOnVoucher()
        {
            //General

            ItemGroup = new IDName();
            ItemSubGroup = new IDName();
            HSNCode = new IDName();
            InventoryUnit = new IDName();
            GSTTaxOverride = new IDName();
            RateUnit = new IDName();

            // Ten false flags, so positions 0 to 9 can be read or set before any data is loaded.
            // Reading index 10 would throw.
            SubDetailAttributeApplicable = new List<bool> { false, false, false, false, false, false, false, false, false, false };
            // Five false flags, for positions 0 to 4.
            MultiDetailAttributeApplicable = new List<bool> { false, false, false, false, false };
            lstItemExtin = new List<LANRERIAWebItemExtraFieldsSetupInfo>();
            ItemExtin = new LANRERIAWebDocumentUDF();
        }

        /// <summary>
        /// Same JSON round trip as the posting GL clone; the as cast yields null if the converter
        /// returns a different type.
        /// </summary>
        public LANRERIAWebDisplayItemProperyOnVoucher Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebDisplayItemProperyOnVoucher), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebDisplayItemProperyOnVoucher;
        }
    }
    #endregion

    #region MobileWebDocItemDetail

    /// <summary>
    /// One item line of a document, with quantities at three levels, rate, amount, and two
    /// discounts each held as a value and a percent. Nothing here derives Amount or one discount
    /// form from the other. The constructor creates only Item, SubItem and DocUnit.
    /// </summary>
    [DataContract]
    public class LANRERIAMobileWebDocItemDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public string PrintName;
        [DataMember]
        public double GPackQty;
        [DataMember]
        public double PackQty;
        [DataMember]
        public double DocQty;
        [DataMember]
        public double Rate;
        [DataMember]
        public double Amount;
        [DataMember]
        public double Discount1Value;
        [DataMember]
        public double Discount1Percent;
        [DataMember]
        public double Discount2Value;
        [DataMember]
        public double Discount2Percent;
        [DataMember]
        public IDName DocUnit;

        public LANRERIAMobileWebDocItemDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            DocUnit = new IDName();
        }
    }

    #endregion

    #region PendingExpenseClaim

    /// <summary>
    /// A pending expense claim voucher, identified by ID, number and a string date, with its ledger
    /// lines in Detail. Detail starts as an empty list, so callers can add lines right away.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPendingExpenseClaim
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string VoucherNo;
        [DataMember]
        public string VoucherDate;
        [DataMember]
        public List<LANRERIAWebDocLedgerDetail> Detail;

        public LANRERIAWebPendingExpenseClaim()
        {
            Detail = new List<LANRERIAWebDocLedgerDetail>();
        }
    }
    #endregion
}
