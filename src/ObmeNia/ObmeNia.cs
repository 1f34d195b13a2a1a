/*
 * Declares only enumerations: named choices backed by integer constants, with no methods, fields
 * or shared state. Most enums give every member an explicit number, so a member keeps its value if
 * members are reordered; ServiceTaxVATInvAmountType, ShipmentType and UDFType instead count up
 * from 0 in declaration order. Casting any integer to one of these types always succeeds, even
 * when no member has that value, so Enum.IsDefined is the way to tell a named value from an
 * unnamed one. None is marked [Flags], so combining members with | gives numbers that usually name
 * nothing.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Reflection;
using System.Web.UI;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web.UI.WebControls;

namespace ObmeNia
{
    /// <summary>
    /// No member of Module is 0, so default(Module) and any field of this type that is never
    /// assigned hold 0. That value names nothing: Enum.IsDefined returns false and ToString gives
    /// "0". Sorting by value gives Configuration, DocumentPrinting, Master, Entry, Report, which is
    /// not the declared order.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum Module
    {
        Master = 6,
        Entry = 7,
        Report = 8,
        Configuration = 4,
        /// <summary>
        /// A member added after this one without its own number would get 6, the value Master
        /// already has. The two would then compare equal, and ToString could return either name.
        /// </summary>
        DocumentPrinting = 5
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum NomineeFor
    {
        /// <summary>
        /// PF is 0, so an unassigned NomineeFor reads as PF rather than as an unset state.
        /// </summary>
        PF = 0, Medical = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum POSMarkupCallingFromMode
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is none of the four modes and fails
        /// Enum.IsDefined.
        /// </summary>
        MarkupPer = 1,
        MarginPer = 2,
        SalesRate = 3,
        MRP = 4

    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum POType
    {
        /// <summary>
        /// Local is 0, which makes it the default POType.
        /// </summary>
        Local = 0,
        Foreign = 1,
        Cash = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PalletShipmentType
    {
        Full = 0,
        Partial = 1
    }
    /// <summary>
    /// Unlike most of its neighbours, this enum carries no attributes. Its values run without gaps
    /// from 0 to 43, so an integer n names a member exactly when 0 &lt;= n &lt;= 43.
    /// </summary>
    public enum PanelType
    {
        BOMSelectionPanel = 0,
        MobPrdItemDetailPanel = 1,
        ItemAttributePanel = 2,
        ItemOrderPanel = 3,
        DOACertificatePanel = 4,
        DOAQCPAnel = 5,
        RackBinPanel = 6,
        MRPPanel = 7,
        ShortExcessPanel = 8,
        ParentDetailPanel = 9,
        QuantityPanel = 10,
        PackingSingleDetailPanel = 11,
        PackingMultiDetailPanel = 12,
        ShippingAlertAssessablePanel = 13,
        MultiDetailPanel = 14,
        SerialNoMultiDetailPanel = 15,
        GridMultiDetailPanel = 16,
        IMEMatrixSystemPanel = 17,
        GarSneakerProductionPanel = 18,
        LorveTroMultiDetPanel = 19,
        WDMultiDetailPanel = 20,
        GarmentMeasurementPanel = 21,
        QualityParameterPanel = 22,
        OrderSchedulingPanel = 23,
        BatchOpeningDetailPanel = 24,
        OtherChargesPanel = 25,
        CenVATPanel = 26,
        ConsSalesChargesPanel = 27,
        RawFinishPanel = 28,
        BOMRawConsumePanel = 29,
        PickAndPackPanel = 30,
        CartonWiseIssuePanel = 31,
        LorveTroCartonPanel = 32,
        AlternateItemPanel = 33,
        POSMarkupPanel = 34,
        PostingGLPanel = 35,
        FinishAttributeWiseBOMDetailPanel = 36,
        FinishSizeWiseQtyPanel = 37,
        LedgerAttributePanel = 38,
        BankReferencePanel = 39,
        CurrencyPanel = 40,
        TDSPanel = 41,
        BillAdjustmentPanel = 42,
        BatchPanel = 43
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ParamTypeML
    {
        /// <summary>
        /// Values run from 0 to 9 without gaps. Because ReplaceInQuery (8) sits between TimeStamp
        /// and DateTime, Date (3) and DateTime (9) are not adjacent, and no single numeric range
        /// holds both of them and nothing else.
        /// </summary>
        String = 0,
        Guid = 1,
        Bool = 2,
        Date = 3,
        Int = 4,
        Decimal = 5,
        Binary = 6,
        TimeStamp = 7,
        ReplaceInQuery = 8,
        DateTime = 9
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PartyBrandMappingWith
    {
        Salesman = 0,
        Agent = 1,
        CashDiscountTemplate = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PercentageAmount
    {
        /// <summary>
        /// Percentage is 0 and is therefore the default.
        /// </summary>
        Percentage = 0,
        Amount = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PortCode_ExportIncentive
    {
        /// <summary>
        /// Values follow declaration order from 0 to 10, and ToString returns the member text
        /// unchanged. For example, (PortCode_ExportIncentive)4 prints "INDEL4".
        /// </summary>
        INAPL6 = 0,
        INSTT6 = 1,
        INCPL6 = 2,
        INDER6 = 3,
        INDEL4 = 4,
        INFBD6 = 5,
        INNSA1 = 6,
        INPPG6 = 7,
        INTKD6 = 8,
        INBOM4 = 9,
        INMUN1 = 10
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PostType
    {
        /// <summary>
        /// Values run from 0 to 18 without gaps. ToString returns names exactly as written,
        /// lowercase and underscores included: get_gstr2a prints "get_gstr2a". Enum.Parse is
        /// case-sensitive unless ignoreCase is true, so "Get_Gstr2a" would not parse.
        /// </summary>
        ZSalesLogin = 0,
        ImeVerify = 1,
        rdsVerify = 2,
        postSales = 3,
        postAccxchangeSales = 4,
        obritiaFinance = 5,
        eway_alignBooks = 6,
        gstr_generate_otp = 7,
        upload_gstr3b = 8,
        file_gstr3b = 9,
        get_gstr2a = 10,
        ICICI_Payment_RegistrationRequest = 11,
        ICICI_Payment_RegistrationStatus = 12,
        ICICI_Payment_TransactionRequest = 13,
        ICICI_Payment_TransactionStatus = 14,
        ICICI_Payment_GetStatement = 15,
        ICICI_Payment_CreateOTPTransactionRequest = 16,
        upload_gstr1 = 17,
        eInvoice_alignBooks = 18
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PriceCategoryType
    {
        Customer = 0,
        /// <summary>
        /// The trailing comma after Vendor is legal and adds no member, so this enum has only the
        /// values 0 and 1.
        /// </summary>
        Vendor = 1,
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum Priority
    {
        /// <summary>
        /// Values rise from Low to High, so numeric comparisons such as p &gt;= Priority.Medium
        /// follow the order of the names. Medium | High is 3, which names no member.
        /// </summary>
        Low = 0, Medium = 1, High = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PurchaseExciseType
    {
        /// <summary>
        /// Values run from 0 to 9 without gaps, and NormalPurchase is the default.
        /// </summary>
        NormalPurchase = 0,
        CenVatTransfer = 1,
        Import = 2,
        CapitalGoods = 3,
        ExciseNonMODVAT = 4,
        CapitalGoodsWithCenvat = 5,
        ImportCapitalGoods = 6,
        ImportNonModvat = 7,
        ExciseXPercentModVat = 8,
        HighSeasImport = 9
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum PurchaseGSTType
    {
        TaxInvoice = 0,
        Import = 1,
        ReverseCharges = 2,
        /// <summary>
        /// The five BillOfSupply_ members take 3 through 7 in a row. With this numbering, the check
        /// value &gt;= 3 &amp;&amp; value &lt;= 7 selects exactly those five.
        /// </summary>
        BillOfSupply_Compounding = 3,
        BillOfSupply_UnRegistered = 4,
        BillOfSupply_Exempted = 5,
        BillOfSupply_NilRated = 6,
        BillOfSupply_NonGST = 7,
        BranchTransfer = 8
    }
    /// <summary>
    /// Unlike most of its neighbours, this enum carries no attributes. Its three members are
    /// numbered explicitly from 0.
    /// </summary>
    public enum PurchaseRequirementMode
    {
        Fabric = 0,
        FabricForFlatKnit = 1,
        Yarn = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum REChargeType
    {
        /// <summary>
        /// All eleven members are on one line, numbered 0 to 10 in the order written, so BSP is the
        /// default.
        /// </summary>
        BSP = 0, PLC = 1, IDC = 2, EDC = 3, LeaseRent = 4, Club = 5, Parking = 6, OptionalParking = 7, MaintenanceDeposit = 8, MaintenanceAdvance = 9, Others = 10
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum RELeviedOn
    {
        /// <summary>
        /// NA is 0, so an unassigned RELeviedOn reads as NA.
        /// </summary>
        NA = 0, SuperArea = 1, OpenArea = 2, CarpetArea = 3
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum REPaymentPlanType
    {
        /// <summary>
        /// Booking_Days is 0 and is the default plan type.
        /// </summary>
        Booking_Days = 0, FixedDate = 1, ProgressLandMark = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum RERateType
    {
        /// <summary>
        /// LumpSum is 0 and is the default rate type.
        /// </summary>
        LumpSum = 0, RatePerUnit = 1, BSPPercentage = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ROSCTLStatus_ExportShippingInvoice
    {
        /// <summary>
        /// NotApplied is 0, so the default status is NotApplied.
        /// </summary>
        NotApplied = 0, Applied = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum RateOthers
    {
        /// <summary>
        /// All is its own value, 2, not a bitwise union: Rate | OtherCharges is 0 | 1 = 1, which is
        /// OtherCharges, not All.
        /// </summary>
        Rate = 0, OtherCharges = 1, All = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum RawFinishMode
    {
        Raw = 0, Finish = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ReasonMode
    {
        Urgency = 0,
        RejectionDownGrade = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum RecievedMessageType
    {
        /// <summary>
        /// None is 0 and is the default. MeLoggedIn (6) comes last, after the message kinds.
        /// </summary>
        None = 0,
        SomeoneLoggedIn = 1,
        SomeoneLoggedOut = 2,
        RecievedMessage = 3,
        RecievedBroadcastMessage = 4,
        RecievedGroupMessage = 5,
        MeLoggedIn = 6
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ReconciliationType
    {
        /// <summary>
        /// CheckIssueButNotDeposited is 0 and is the default.
        /// </summary>
        CheckIssueButNotDeposited = 0,
        CheckDepositedButNotCleared = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum RecruitResultStatus
    {
        /// <summary>
        /// Numbering starts at 1, so default(RecruitResultStatus) is 0, which is none of the four
        /// results.
        /// </summary>
        Selected = 1,
        Rejected = 2,
        OnHold = 3,
        NextStage = 4
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ReportCustomFunctionType
    {
        /// <summary>
        /// None is 0 and is the default. The seven function members take 1 through 7.
        /// </summary>
        None = 0,
        LANRERIAGetUserNameFunction = 1,
        LANRERIAGetUserSignatureFunction = 2,
        LANRERIAGetDivisionLogoFunction = 3,
        LANRERIAGetAuthorizerSignatureFunction = 4,
        LANRERIAGetIDMarkStringFunction = 5,
        LANRERIAGetItemImageFunction = 6,
        LANRERIAGetTagImageFunction = 7
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SOType
    {
        /// <summary>
        /// Domestic is 0 and is the default.
        /// </summary>
        Domestic = 0,
        Export = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SalesExciseType
    {
        /// <summary>
        /// Values run from 0 to 4, and NormalSales is the default.
        /// </summary>
        NormalSales = 0,
        CentVatTransfer = 1,
        Export = 2,
        ConsignmentTransfer = 3,
        HighSeasSales = 4
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SalesGSTType
    {
        /// <summary>
        /// Values run from 0 to 5, and TaxInvoice is the default.
        /// </summary>
        TaxInvoice = 0,
        ExportBonded = 1,
        ExportNonBonded = 2,
        ECommerceSupply = 3,
        BillOfSupply = 4,
        BranchTransfer = 5
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SalesPurchase
    {
        /// <summary>
        /// Values run from 0 to 4 in the order written, so Sales is the default.
        /// </summary>
        Sales = 0, Purchase = 1, ServiceIn = 2, ServiceOut = 3, POSSales = 4
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SalesReturn
    {
        /// <summary>
        /// Sale is 0 and Return is 1.
        /// </summary>
        Sale = 0, Return = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SaveButtonSender
    {
        /// <summary>
        /// FromSaveButton is 0 and is the default. The other seven values run from 1 to 7.
        /// </summary>
        FromSaveButton = 0,
        FromUnload = 1,
        FromEMail = 2,
        FromPrintPreview = 3,
        FromPrint = 4,
        FromExport = 5,
        FromCancel = 6,
        FromOldImport = 7
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ScaleType
    {
        /// <summary>
        /// WeighTronics is 0, so an unassigned ScaleType reads as WeighTronics and not Manual.
        /// </summary>
        WeighTronics = 0,
        TrueWeight = 1,
        Manual = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SchedulerMode
    {
        /// <summary>
        /// Monthly is 0 and is the default, so sorting by value gives Monthly, Weekly, Daily.
        /// </summary>
        Monthly = 0,
        Weekly = 1,
        Daily = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum Scheme_ExportIncentive
    {
        /// <summary>
        /// FPS is 0 and is the default.
        /// </summary>
        FPS = 0,
        VKGUY = 1,
        HL = 2,
        OTHER1 = 3
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ServerType
    {
        /// <summary>
        /// SMTP is 0 and is the default ServerType.
        /// </summary>
        SMTP = 0,
        SMS = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ServiceItemEnumGrid
    {
        /// <summary>
        /// Values run from 0 to 220 without gaps, 221 members in all, so an integer n names a
        /// member exactly when 0 &lt;= n &lt;= 220. Each member can therefore serve directly as a
        /// zero-based position.
        /// </summary>
        ItemGroup = 0,
        ItemGroupCode = 1,
        ItemSubGroup = 2,
        ItemSubGroupCode = 3,
        Item = 4,
        ItemCode = 5,
        Unit = 6,
        DocQty = 7,
        Rate = 8,
        Amount = 9,
        SubItem = 10,
        SubItemCode = 11,
        UPC = 12,
        AssetNo = 13,
        RITag = 14,
        StkQty = 15,
        GPackUnit = 16,
        GPackQty = 17,
        PackUnit = 18,
        PackQty = 19,
        MRP = 20,
        ProcessQty = 21,
        AdvancePayment = 22,
        MerutAutoRateList = 23,
        ParentDocNo = 24,
        ParentDocDate = 25,
        GrandParentDocNo = 26,
        GrandParentDocDate = 27,
        GrandParent2DocNo = 28,
        GrandParent2DocDate = 29,
        GrandParent3DocNo = 30,
        GrandParent3DocDate = 31,
        PrintName = 32,
        WareHouse = 33,
        /// <summary>
        /// SubDet1 to SubDet10 take 34 to 43, so SubDetK equals 33 + K. For example, SubDet4 is 37.
        /// </summary>
        SubDet1 = 34,
        SubDet2 = 35,
        SubDet3 = 36,
        SubDet4 = 37,
        SubDet5 = 38,
        SubDet6 = 39,
        SubDet7 = 40,
        SubDet8 = 41,
        SubDet9 = 42,
        SubDet10 = 43,
        /// <summary>
        /// Extin1 to Extin20 take 44 to 63, so ExtinK equals 43 + K. For example, Extin5 is 48.
        /// </summary>
        Extin1 = 44,
        Extin2 = 45,
        Extin3 = 46,
        Extin4 = 47,
        Extin5 = 48,
        Extin6 = 49,
        Extin7 = 50,
        Extin8 = 51,
        Extin9 = 52,
        Extin10 = 53,
        Extin11 = 54,
        Extin12 = 55,
        Extin13 = 56,
        Extin14 = 57,
        Extin15 = 58,
        Extin16 = 59,
        Extin17 = 60,
        Extin18 = 61,
        Extin19 = 62,
        Extin20 = 63,
        PostingGL = 64,
        PostingSL = 65,
        GrossWt = 66,
        TareWt = 67,
        NetWt = 68,
        TaxCode = 69,
        EffectiveRate = 70,
        ItemCostPrice = 71,
        Remark = 72,
        DeliveryRequiredBy = 73,
        ExpectedDeliveryDate = 74,
        UrgencyLevel = 75,
        /// <summary>
        /// Misc1 to Misc10 take 76 to 85, so MiscK equals 75 + K. For example, Misc3 is 78.
        /// </summary>
        Misc1 = 76,
        Misc2 = 77,
        Misc3 = 78,
        Misc4 = 79,
        Misc5 = 80,
        Misc6 = 81,
        Misc7 = 82,
        Misc8 = 83,
        Misc9 = 84,
        Misc10 = 85,
        BED = 86,
        EDUCess = 87,
        SHECess = 88,
        AED = 89,
        Discount1 = 90,
        Discount2 = 91,
        PromotionDiscount1 = 92,
        CardDiscount = 93,
        TaxAmount = 94,
        Surcharge = 95,
        ServiceTax = 96,
        STaxEDUCess = 97,
        STaxSHECess = 98,
        Assessible = 99,
        Taxable = 100,
        Claimed = 101,
        Advance = 102,
        Retention1 = 103,
        Retention2 = 104,
        RetentionOther = 105,
        RoundOff = 106,
        TCS = 107,
        MultiDetail = 108,
        MDet1 = 109,
        MDet2 = 110,
        MDet3 = 111,
        MDBarcode = 112,
        MultiDetailInputType = 113,
        ServiceRawInfo = 114,
        ServiceFinishInfo = 115,
        Lookup = 116,
        InventoryUnit = 117,
        MarkDownDifference = 118,
        GRNEffectiveRate = 119,
        InventoryGL = 120,
        InventorySL = 121,
        COSGL = 122,
        COSSL = 123,
        JobCardNo = 124,
        ProcessStatus = 125,
        ProcessRemark = 126,
        ProcessDate = 127,
        ProcessBy = 128,
        ProvisionAmount = 129,
        StartDate = 130,
        EndDate = 131,
        Manager = 132,
        ClientPO = 133,
        ClientPODate = 134,
        MRPValue = 135,
        /// <summary>
        /// Misc1_Per to Misc10_Per take 136 to 145, so each MiscK_Per is exactly 60 above MiscK.
        /// For example, Misc3_Per (138) minus Misc3 (78) is 60.
        /// </summary>
        Misc1_Per = 136,
        Misc2_Per = 137,
        Misc3_Per = 138,
        Misc4_Per = 139,
        Misc5_Per = 140,
        Misc6_Per = 141,
        Misc7_Per = 142,
        Misc8_Per = 143,
        Misc9_Per = 144,
        Misc10_Per = 145,
        BED_Per = 146,
        EDUCess_Per = 147,
        SHECess_Per = 148,
        AED_Per = 149,
        Discount1_Per = 150,
        Discount2_Per = 151,
        PromotionDiscount1_Per = 152,
        CardDiscount_Per = 153,
        ServiceTax_Per = 154,
        STaxEDUCess_Per = 155,
        STaxSHECess_Per = 156,
        ProposalNo = 157,
        ProductionNo = 158,
        ProductionItem = 159,
        CostSheet = 160,
        MapCode = 161,
        AgainstActivity = 162,
        AgainstRMIssue = 163,
        ExtraTolerencePer = 164,
        GRNShortageItem = 165,
        ItemUniqueSerialNo = 166,
        ProcessFlow = 167,
        AssetGrossValue = 168,
        AssetDepericiation = 169,
        AmendDetailID = 170,
        BilledQty = 171,
        Excess = 172,
        PackingType = 173,
        POSSalesMode = 174,
        POSKittyType = 175,
        TelrerexRateCalculateOn = 176,
        Salesman = 177,
        NetAmount = 178,
        PromotionApplied = 179,
        ItemType = 180,
        DiscountedItemSetID = 181,
        ValidFromDays = 182,
        ValidUptoDays = 183,
        CampaignID = 184,
        PromotionID = 185,
        GapDays = 186,
        Rack = 187,
        Bin = 188,
        ProdOrdParty = 189,
        ProdOrdSubParty = 190,
        WDMetalRate = 191,
        WDFabRate = 192,
        WDInsRate = 193,
        WDInsValue = 194,
        GarProcessLoss = 195,
        GarGrossWeight = 196,
        GarRateOnGross = 197,
        MannualSequence = 198,
        GarAccessMiscInfo = 199,
        TransportationToBePaid = 200,
        CostSheetCurrency = 201,
        CostSheetConvRate = 202,
        CostSheetCurRate = 203,
        CostSheetCDPer = 204,
        StructureRate = 205,
        CompositeParent = 206,
        /// <summary>
        /// The tax members come in blocks of four in the order GL, SL, Rate, Amount. CGST takes 207
        /// to 210, SGST 211 to 214 and IGST 215 to 218, so each SGST member is its CGST counterpart
        /// plus 4 and each IGST member is its CGST counterpart plus 8. For example, CGSTAmount 210
        /// matches SGSTAmount 214 and IGSTAmount 218.
        /// </summary>
        CGSTGL = 207,
        CGSTSL = 208,
        CGSTRate = 209,
        CGSTAmount = 210,
        SGSTGL = 211,
        SGSTSL = 212,
        SGSTRate = 213,
        SGSTAmount = 214,
        IGSTGL = 215,
        IGSTSL = 216,
        IGSTRate = 217,
        IGSTAmount = 218,
        CessRate = 219,
        /// <summary>
        /// Cess (220) is the highest value. The trailing comma adds no member.
        /// </summary>
        Cess = 220,
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ServiceTaxVATInvAmountType
    {
        /// <summary>
        /// No numbers are written here, so ServiceTax is 0, VAT 1 and GST 2 by position alone.
        /// Inserting a member before GST would change GST's value.
        /// </summary>
        ServiceTax,
        VAT,
        GST
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum ShipmentType
    {
        /// <summary>
        /// Numbering is implicit, so GOH is 0 and Normal is 1. That makes default(ShipmentType)
        /// GOH, not Normal.
        /// </summary>
        GOH,
        Normal
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SlabDiscountBasedOn
    {
        /// <summary>
        /// Quantity is 0 and is the default.
        /// </summary>
        Quantity = 0,
        Amount = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum SneakerSOType
    {
        /// <summary>
        /// Inhouse is 0 and is the default.
        /// </summary>
        Inhouse = 0,
        PurchaseJobwork = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum StockGridEnum
    {
        /// <summary>
        /// Values run from 0 to 51 without gaps. SubDetAttrib1 to SubDetAttrib10 take 15 to 24, so
        /// SubDetAttribK equals 14 + K; for example, SubDetAttrib3 is 17.
        /// </summary>
        Item = 0,
        Unit = 1,
        SubItem = 2,
        UPC = 3,
        RecStockQty = 4,
        IssStockQty = 5,
        GPQty = 6,
        PackQty = 7,
        Rate = 8,
        ItemValue = 9,
        Branch = 10,
        Godown = 11,
        Party = 12,
        Narration = 13,
        MultiDetail = 14,
        SubDetAttrib1 = 15,
        SubDetAttrib2 = 16,
        SubDetAttrib3 = 17,
        SubDetAttrib4 = 18,
        SubDetAttrib5 = 19,
        SubDetAttrib6 = 20,
        SubDetAttrib7 = 21,
        SubDetAttrib8 = 22,
        SubDetAttrib9 = 23,
        SubDetAttrib10 = 24,
        DocQty = 25,
        DocRate = 26,
        DocUnit = 27,
        InventoryGL = 28,
        InventorySL = 29,
        GrossWt = 30,
        TareWt = 31,
        NetWt = 32,
        JweleryLotCode = 33,
        MRP = 34,
        ProductionItem = 35,
        PackingType = 36,
        Rack = 37,
        Bin = 38,
        Balance = 39,
        /// <summary>
        /// VID through CombinedVNo take 40 to 50 in a row, and Exclude (51) is the last value.
        /// </summary>
        VID = 40,
        VDetailID = 41,
        DivisionID = 42,
        Prefix = 43,
        VNo = 44,
        Suffix = 45,
        VDate = 46,
        RefDocNo = 47,
        RefDate = 48,
        VType = 49,
        CombinedVNo = 50,
        Exclude = 51
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum StockLevelfilter
    {
        /// <summary>
        /// Values rise from Item (0) to ItemGroup (2). The trailing comma after ItemGroup adds no
        /// member.
        /// </summary>
        Item = 0,
        ItemSubGroup = 1,
        ItemGroup = 2,
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum StockValuationLevelinProfitLoss
    {
        /// <summary>
        /// None is 0 and is the default level.
        /// </summary>
        None = 0,
        Brand = 1,
        Branch = 2,
        Month = 3,
        Quarter = 4
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum StringType
    {
        /// <summary>
        /// NA is 0 and is the default. lvwColumnCaption starts with a lowercase letter, and
        /// Enum.Parse matches case unless told otherwise.
        /// </summary>
        NA = 0,
        Message = 1,
        Menu = 2,
        Label = 3,
        Data = 4,
        GridColumnCaption = 5,
        MessageHeader = 6,
        FormCaption = 7,
        ToolTipText = 8,
        lvwColumnCaption = 9,
        SaveandPrint = 10
    }
    /// <summary>
    /// Unlike most of its neighbours, this enum carries no attributes. Numbering starts at 1 and
    /// Excellent has the smallest value, so an ascending sort puts Excellent first and NotGood (5)
    /// last. The default 0 names no level.
    /// </summary>
    public enum SupportSatisfactionLevel
    {
        Excellent = 1,
        VeryGood = 2,
        Good = 3,
        Average = 4,
        NotGood = 5,
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum TDSFormType
    {
        /// <summary>
        /// Form_24 is 0 and is the default, and ToString returns the name with its underscore,
        /// "Form_24".
        /// </summary>
        Form_24 = 0,
        Form_26 = 1,
        Form_27 = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum TaxFormType
    {
        /// <summary>
        /// None is 0 and is the default form type.
        /// </summary>
        None = 0,
        CForm = 1,
        FForm = 2,
        DForm = 3,
        HForm = 4,
        ST1 = 5,
        ST35 = 6,
        EForm = 7,
        ECForm = 8,
        IForm = 9
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum TaxUsedfor
    {
        /// <summary>
        /// The values skip 1 and 3. (TaxUsedfor)1 still compiles and runs, but names no member, so
        /// ToString gives "1" and Enum.IsDefined returns false.
        /// </summary>
        StockTransfer = 0,
        SalesPurchase = 2,
        SalesPurchaseExempted = 4,
        SalesPurchaseTaxFree = 5,
        ImportExport = 6,
        CapitalGoods = 7,
        SampleSale = 8
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum TicketType
    {
        /// <summary>
        /// Requirement is 0 and is the default.
        /// </summary>
        Requirement = 0,
        Bug = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum UDFType
    {
        /// <summary>
        /// Numbering is implicit, so VesselAndVoyage is 0 and PlaceOfDelivery is 4. Inserting a
        /// member changes the values of every member after it.
        /// </summary>
        VesselAndVoyage,
        PlaceOfReceipt,
        PortOfLoading,
        PortOfDischarge,
        PlaceOfDelivery
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum UserWiseSetup
    {
        /// <summary>
        /// The Default members take 0 to 5 and the Restrict members take 6 to 9. With this
        /// numbering, value &gt;= 6 selects exactly the Restrict members.
        /// </summary>
        DefaultBranch = 0,
        DefaultWarehouse = 1,
        DefaultDivision = 2,
        DefaultBrand = 3,
        DefaultProject = 4,
        DefaultEmployeeData = 5,
        RestrictItemAttribute = 6,
        RestrictSDAttribute = 7,
        RestrictMDAttribute = 8,
        RestrictLedgerAttribute = 9
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WDFMSBalanceAction
    {
        /// <summary>
        /// Pending is 0 and is the default action.
        /// </summary>
        Pending = 0,
        ReleaseForAllocation = 1,
        TransferToScrap = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WDMaterialStatus
    {
        /// <summary>
        /// OK is 1 here, while WDQCVisualCheck gives OK the value 0. Converting between the two
        /// through their integers would not map OK to OK.
        /// </summary>
        NotDone = 0,
        OK = 1,
        NotOK = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WDPosition
    {
        L = 0,
        M = 1,
        U = 2
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WDQCVisualCheck
    {
        /// <summary>
        /// OK is 0 and is the default.
        /// </summary>
        OK = 0,
        NotOK = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WDQualityResult
    {
        /// <summary>
        /// Passed is 0, so an unassigned result reads as Passed.
        /// </summary>
        Passed = 0,
        Failed = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WeighmentOption
    {
        /// <summary>
        /// Auto is 0 and is the default.
        /// </summary>
        Auto = 0,
        Manual = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WeightType
    {
        /// <summary>
        /// Gross is 0 and is the default.
        /// </summary>
        Gross = 0,
        Tare = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum WorkOrderType
    {
        /// <summary>
        /// Normal is 0 and is the default.
        /// </summary>
        Normal = 0, InterCompany = 1
    }
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum gcPayProcess
    {
        /// <summary>
        /// Numbering starts at 14 and runs without gaps to 95, 82 members in all. Values 0 to 13,
        /// including the default, name nothing. Subtracting 14 gives a zero-based position:
        /// NetPayable (74) is at position 60.
        /// </summary>
        PaidDays = 14,
        GrossSalary = 15,
        CTC = 16,
        /// <summary>
        /// AdditionMiscK equals 16 + K and DeductionMiscK equals 40 + K, so each deduction is 24
        /// above its addition. For example, AdditionMisc1 is 17 and DeductionMisc1 is 41.
        /// </summary>
        AdditionMisc1 = 17,
        AdditionMisc2 = 18,
        AdditionMisc3 = 19,
        AdditionMisc4 = 20,
        AdditionMisc5 = 21,
        AdditionMisc6 = 22,
        AdditionMisc7 = 23,
        AdditionMisc8 = 24,
        AdditionMisc9 = 25,
        AdditionMisc10 = 26,
        AdditionMisc11 = 27,
        AdditionMisc12 = 28,
        AdditionMisc13 = 29,
        AdditionMisc14 = 30,
        AdditionMisc15 = 31,
        AdditionMisc16 = 32,
        AdditionMisc17 = 33,
        AdditionMisc18 = 34,
        AdditionMisc19 = 35,
        AdditionMisc20 = 36,
        OTAmount = 37,
        LeaveBenefit1 = 38,
        LeaveBenefit2 = 39,
        TotalEarnings = 40,
        DeductionMisc1 = 41,
        DeductionMisc2 = 42,
        DeductionMisc3 = 43,
        DeductionMisc4 = 44,
        DeductionMisc5 = 45,
        DeductionMisc6 = 46,
        DeductionMisc7 = 47,
        DeductionMisc8 = 48,
        DeductionMisc9 = 49,
        DeductionMisc10 = 50,
        DeductionMisc11 = 51,
        DeductionMisc12 = 52,
        DeductionMisc13 = 53,
        DeductionMisc14 = 54,
        DeductionMisc15 = 55,
        DeductionMisc16 = 56,
        DeductionMisc17 = 57,
        DeductionMisc18 = 58,
        DeductionMisc19 = 59,
        DeductionMisc20 = 60,
        ESI = 61,
        PF = 62,
        ProfessionalTax = 63,
        LWF = 64,
        LWFEmployer = 65,
        NPS = 66,
        TotalDeduction = 67,
        NetSalary = 68,
        Incentive = 69,
        Arrear = 70,
        TDS = 71,
        Loan = 72,
        FinanaceDeduction = 73,
        NetPayable = 74,
        Status = 75,
        OTHours = 76,
        EmployerESI = 77,
        EmployerPFTotal = 78,
        EmployerPFAc1 = 79,
        EmployerPFAc10 = 80,
        EmployerPFAc2 = 81,
        EmployerPFAc21 = 82,
        EmployerPFAC22 = 83,
        EmployerNPS = 84,
        /// <summary>
        /// ESIOn, NPSOn, PFEmployeeOn and PFEmployerOn take 85 to 88 in a row. ReleivingDate (95)
        /// is the highest value.
        /// </summary>
        ESIOn = 85,
        NPSOn = 86,
        PFEmployeeOn = 87,
        PFEmployerOn = 88,
        Bank = 89,
        ChequeNo = 90,
        LeaveEL = 91,
        LeaveCL = 92,
        LeaveSL = 93,
        LeaveIndemnity = 94,
        ReleivingDate = 95
    }
}
