/*
 * Declares integer-backed enumerations for messaging channels, grid columns, warehouse and vehicle
 * categories, form modes, ledger groupings, grid identifiers, login results and user permissions.
 * No methods or state are declared here, so each type's only contract is the mapping from member
 * name to its underlying int. A member with an initializer keeps its number regardless of where it
 * is declared. A member without one is one more than the member before it, so inserting or
 * reordering such members shifts every later value. Several enums reserve -1 as a not-applicable
 * sentinel, which keeps it apart from the zero that any unassigned enum field holds.
 */
using System;

namespace ObmeNia
{
    /// <summary>
    /// Explicit values 0 to 3 pin each channel to a fixed integer, so these members can be
    /// reordered in source without changing what a stored or cast number means.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWebMessageType
    {
        Email = 0,
        SMS = 1,
        /// <summary>
        /// EmailAndSMS is a separate member rather than a bit combination: Email | SMS evaluates to
        /// 0 | 1 = 1, which is SMS, so code that needs both channels has to test for this value.
        /// </summary>
        EmailAndSMS = 2,
        WhatsApp = 3,
    }

    /// <summary>
    /// Voucher is 0, so an unassigned field of this type reads as Voucher, not Generic.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWebNotificationType
    {
        Voucher = 0,
        OTP = 1,
        Generic = 2,
    }

    /// <summary>
    /// Values are implicit, so OnSite is 0 and OffSite is 1; adding a member before OffSite would
    /// renumber it and change the meaning of any integer already held for it.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWarrantyServiceType
    {
        OnSite,
        OffSite,
    }

    /// <summary>
    /// Implicit numbering gives NTF 0, DFF 1 and SFF 2, so the zero default is NTF.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FaultDiagnose
    {
        NTF,
        DFF,
        SFF,
    }

    /// <summary>
    /// Explicit values 0 to 11 with no gaps; TextBox, at 0, is what a default-initialized column
    /// type reads as.
    /// </summary>
    public enum LANRERIAWebGridColumnType
    {
        TextBox = 0,
        CheckBox = 1,
        ComboBox = 2,
        DecimalBox = 3,
        LabelWithButton = 4,
        Date = 5,
        Time = 6,
        MultiComboBox = 7,
        MemoBox = 8,
        PopupContainer = 9,
        MemoBoxEx = 10,
        Image = 11,
    }

    /// <summary>
    /// None at 0 marks a column with no sub-kind and is also the default, so a sub-column type left
    /// unset behaves as None.
    /// </summary>
    public enum LANRERIAWebGridSubColumnType
    {
        None = 0,
        BaseCurrency = 1,
        DocCurrency = 2,
        Quantity = 3,
        Numeric = 4
    }


    /// <summary>
    /// Starts from a -1 sentinel and then numbers implicitly: No follows -1 and so is 0, ItemBased
    /// is 1 and UserBased is 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAUserWise_AllowedExtraQty
    {
        /// <summary>
        /// Because the sentinel is -1 rather than 0, a zero-initialized value reads as No, not as
        /// not-applicable; the sentinel has to be assigned explicitly.
        /// </summary>
        LANRERIANotApplicable = -1,
        No,
        ItemBased,
        UserBased
    }


    /// <summary>
    /// Foreign is 0 and therefore the default; Domestic is 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum Foreign_Domestic
    {
        Foreign = 0,
        Domestic = 1,
    }


    /// <summary>
    /// Fresh, at 0, is the default; Loose is 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FreshLoose
    {
        Fresh = 0,
        Loose = 1,
    }


    /// <summary>
    /// Compound is 0 and Simple is 1, so a calculation type left unset reads as Compound.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FDCalculationType
    {
        Compound = 0,
        Simple = 1,
    }

    /// <summary>
    /// Three maturity states with explicit values 0 to 2; OnTime, at 0, is the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FDStatus
    {
        OnTime = 0,
        PreMature = 1,
        PostMature = 2,
    }


    /// <summary>
    /// A two-state switch where NotApply is 0, so the default is the not-applied state.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FocusApplied_ExportShippingInvoice
    {
        NotApply = 0,
        Applied = 1,
    }

    /// <summary>
    /// Follows the same -1 not-applicable pattern as the other option enums here; explicit values
    /// make No 0, ItemLevel 1 and MultiDetailLevel 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAUpdateQtyForSameItemOption
    {
        LANRERIANotApplicable = -1,
        No = 0,
        ItemLevel = 1,
        MultiDetailLevel = 2,
    }
    /// <summary>
    /// Warehouse categories with explicit values -1 through 11 and no gaps from 0 to 11; Finish, at
    /// 0, is what an unset warehouse type reads as, and the -1 sentinel must be set deliberately.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWarehouseType
    {
        LANRERIANotApplicable = -1,
        Finish = 0,
        RawMaterial = 1,
        Scrap = 2,
        Rejection = 3,
        ConsigneeStock = 4,
        StockWithConsignor = 5,
        ProductionFloor_WIP = 6,
        ClientMaterial = 7,
        ServiceVendor = 8,
        Others = 9,
        Reserve = 10,
        InternalQualityChecking = 11,
    }
    /// <summary>
    /// Criteria are numbered from 0 after the -1 sentinel, so the default value 0 is
    /// CreditLimitExceed and an unset field names a real criterion rather than none.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAVoucherExceptionCriteria
    {
        LANRERIANotApplicable = -1,
        CreditLimitExceed = 0,
        RateDeviation = 1,
        DiscountExist = 2,
    }

    /// <summary>
    /// Activity kinds numbered 0 to 5 with Blogs as the default; the Notification member is a
    /// separate value from the notification enums in this file and converts to none of them.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWebActivities
    {
        Blogs = 0,
        Event = 1,
        News = 2,
        Thought = 3,
        Notification = 4,
        Gallery = 5,
    }


    /// <summary>
    /// Implicit values run New 0, Edit 1, Report 2, Find 3, SingleSave 4 and MultiSave 5, so
    /// inserting a member shifts every one after it.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FormMainType
    {
        New,
        Edit,
        Report,
        Find,
        SingleSave,
        MultiSave,
    }

    /// <summary>
    /// Implicit values 0 to 11 pair main and sub form kinds in single members, but the numbers do
    /// not line up with FormMainType: FormModeType.Report is 7 while FormMainType.Report is 2, so a
    /// plain cast between these types does not keep the name.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FormModeType
    {
        New_Writable,
        New_ForceWritable,
        New_ReadOnly,
        /// <summary>
        /// The Edit group runs Edit_Writable 3, Edit_ReadOnly 4, Edit_ForceWritable 5,
        /// Edit_ForceReadOnly 6, unlike the New group, where ForceWritable comes before ReadOnly;
        /// so no single offset maps FormSubType values onto the Edit members, since Writable 0
        /// becomes 3 but ForceWritable 1 becomes 5.
        /// </summary>
        Edit_Writable,
        Edit_ReadOnly,
        Edit_ForceWritable,
        Edit_ForceReadOnly,
        Report,
        Find,
        SingleSave,
        MultiSave,
        /// <summary>
        /// NoMode is last at 11, so it is not the default; a zero-initialized mode reads as
        /// New_Writable.
        /// </summary>
        NoMode,
    }

    /// <summary>
    /// Implicit values Writable 0, ForceWritable 1, ReadOnly 2, ForceReadOnly 3; the New_ members
    /// of FormModeType follow this order and the Edit_ members do not.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FormSubType
    {
        Writable,
        ForceWritable,
        ReadOnly,
        ForceReadOnly,
    }


    /// <summary>
    /// Widget kinds with explicit values 0 to 10; None at 0 is the default, so an unset widget type
    /// names no widget.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWidgetType
    {
        None = 0,
        KPI = 1,
        Chart = 2,
        TODO = 3,
        QuickLinks = 4,
        Generals = 5,
        Map = 6,
        MessageLogger = 7,
        ApplicationMenu = 8,
        Notepad = 9,
        PendingAuthorization = 10
    }
    /// <summary>
    /// Both at 3 equals the bitwise OR of Publisher 1 and Receiver 2, so a test such as (mode &amp;
    /// Publisher) != 0 is true for Publisher and Both alike; the enum has no Flags attribute, and
    /// None at 0 is the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWidgetMode
    {
        None = 0,
        Publisher = 1,
        Receiver = 2,
        Both = 3
    }

    /// <summary>
    /// Implicit values Self 0 and Transporter 1; Self is the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAVehicleOwnerType
    {
        Self,
        Transporter,
    }


    /// <summary>
    /// Implicit numbering gives Goods 0, FourWheeler 1 and TwoWheeler 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAVehicleType
    {
        Goods,
        FourWheeler,
        TwoWheeler,
    }


    /// <summary>
    /// Multiple, declared first, is 0 and so is the default; Single is 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAVehicleGateEntry
    {
        Multiple,
        Single,
    }


    /// <summary>
    /// Implicit values New 0, Old 1, Sold 2 and Retired 3; New is what an unset condition reads as.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAVehicleCondition
    {
        New,
        Old,
        Sold,
        Retired,
    }


    /// <summary>
    /// Document kinds numbered 0 to 5 implicitly, starting with Insurance; appending a member keeps
    /// existing numbers stable, inserting one does not.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAVehicleDocumentType
    {
        Insurance,
        Pollution,
        Permit,
        RoadTax,
        GoodsTax,
        Fitness,
    }

    /// <summary>
    /// Treatments are numbered Reprocess 0, Regrade 1, Deviation 2 and Scrap 3; of these, only
    /// Reprocess and Deviation have a sub-treatment enum in this file.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAWDNCTreatment
    {
        Reprocess,
        Regrade,
        Deviation,
        Scrap,
    }

    /// <summary>
    /// Sub-steps numbered ReDraw 0, ReAnnealing 1 and ReInsulation 2; the type itself carries no
    /// link to FCAWDNCTreatment.Reprocess, only the name ties them.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAWDNCSubTreatment_Reprocess
    {
        ReDraw,
        ReAnnealing,
        ReInsulation,
    }

    /// <summary>
    /// Sub-steps numbered PartofQtyAccepted 0 through FitForCustomerApp 4, tied to
    /// FCAWDNCTreatment.Deviation by name only.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAWDNCSubTreatment_Deviation
    {
        PartofQtyAccepted,
        PartyConfirmation,
        ReWinding,
        ReInspection,
        FitForCustomerApp,
    }


    /// <summary>
    /// Values start at 1, so default(FCAWDQCStatus), which is 0, matches no member; a field never
    /// assigned is neither NotRequired nor Pending, and ToString shows it as the bare number 0.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAWDQCStatus
    {
        NotRequired = 1,
        Pending = 2,
        Done = 3,
        Failed = 4,
    }

    /// <summary>
    /// Document sub-categories with explicit values 0 to 10; None at 0 is the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAUISubCategory
    {
        None = 0,
        Order = 1,
        Invoice = 2,
        Challan = 3,
        Requisition = 4,
        MaterialIssue = 5,
        MaterialReceipt = 6,
        InterBranchDivision = 7,
        Production = 8,
        DebitNote = 9,
        CreditNote = 10
    }

    /// <summary>
    /// Main grid kinds 0 to 3, with None as the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAUIMainGridType
    {
        None = 0,
        Item = 1,
        ItemMaterial = 2,
        Ledger = 3,
    }

    /// <summary>
    /// Grid groups 0 to 3; None at 0 is the default and the three real groups start at 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAUIGridGroup
    {
        None = 0,
        FinancialVoucherGridGroup = 1,
        InventoryItemGridGroup = 2,
        InventoryFAPostingGridGroup = 3,
    }

    /// <summary>
    /// Grid identifiers whose values fall in three bands: 0 to 16, 2000 to 2091 and 3000 to 3364.
    /// Values are explicit and not in declaration order, so each member's number comes from its
    /// initializer, never its position. The bands have gaps, for example 2027 to 2036 and 3214 to
    /// 3226, so Enum.IsDefined returns false for those numbers and a cast from one yields an
    /// unnamed value.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum FCAUIGrid
    {
        /// <summary>
        /// These four members are declared ahead of None yet belong to the 3000 band; the sequence
        /// further down skips their numbers 3000, 3023, 3025 and 3026 and fills the rest of the
        /// band around them.
        /// </summary>
        SaleInvoice = 3000,
        OpeningStockInventory = 3023,
        SaleOrder = 3025,
        PurchaseOrder = 3026,
        /// <summary>
        /// None is 0 and is therefore the default for an unset grid identifier, even though it is
        /// not declared first.
        /// </summary>
        None = 0,
        BillingSetUpConfiguration = 1,
        CompanyCreationFinancialPeriod = 2,
        CompanyCreationUserPermission = 3,
        DataGridViewConfiguration = 4,
        DocumentSetupUserDesiredFeilds = 5,
        ListViewConfiguration = 6,
        MasterCodingConfiguration = 7,
        PayRollConfiguration = 8,
        SiteConfiguration = 9,
        UserWiseBranchRight = 10,
        UserMasterCompanyRights = 11,
        XmlConfiguration = 12,
        DocumentNumberPreFixConfiguration = 13,
        DocumentNumberSuffixConfiguration = 14,
        DivisionSelection = 15,
        FormatRestriction = 16,
        /// <summary>
        /// The 2000 band starts here; after 2026 the next value is 2037, 2043 is followed by 2060,
        /// then come 2063 to 2066 and 2077 onward.
        /// </summary>
        BusinessPartner_ContactPerson = 2000,
        BusinessPartner_SubParty = 2001,
        CampaignDetail = 2002,
        CardTypeSlabDetails = 2003,
        Counter_Tenders = 2004,
        Counter_Preferences = 2005,
        Currency_Denomination = 2006,
        Division_Sales = 2007,
        Division_Purchase = 2008,
        Employee_Qualification = 2009,
        Employee_Experince = 2010,
        Employee_Nominee = 2011,
        Employee_Salary = 2012,
        GeneralLedger_SubLedger = 2013,
        ItemMaster_SubItem = 2014,
        ItemMaster_UPC = 2015,
        ItemMaster_Sales = 2016,
        ItemMaster_Purchase = 2017,
        EarlyOutLateAllowed = 2018,
        LateInEarlyOutRule = 2019,
        LateInEarlyOutRuleDeduction = 2020,
        LeaveSlabBenefit = 2021,
        ProjectSite_SiteDetails = 2022,
        PromotionDetails = 2023,
        RateMaster_SaleRateDetails = 2024,
        SlabDiscountMaster_SlabDiscountDetail = 2025,
        SlabDiscountMaster_SlabDiscount = 2026,
        RateMaster_PurchaseRateDetails = 2037,
        RateMaster_ServiceRateDetails = 2038,
        RateMaster_ClosingRateDetails = 2039,
        BranchMaster_SalesGL = 2040,
        BranchMaster_PurchaseGL = 2041,
        WareHouseMaster_SalesGL = 2042,
        WareHouseMaster_PurchaseGL = 2043,
        EarlyOutDeduction = 2060,
        DocumentNumberPreFixMaster = 2063,
        DocumentNumberSuffixMaster = 2064,
        CurrencyConvRateMaster_Excise = 2065,
        CurrencyConvRateMaster_Currency = 2066,
        REPaymentPlanMaster = 2077,
        REPaymentPlanDetail = 2078,
        POSGiftVoucher = 2079,
        POSPrepaidCard = 2080,
        POSMarkUpMarkDown = 2081,
        BOMProducts = 2082,
        BOMRM = 2083,
        SlabBasedDiscountMaster = 2084,
        BrokerageTemplatePayment = 2085,
        BPBillingChargesSales = 2086,
        BPBillingChargesPurchase = 2087,
        RateServiceOutward = 2088,
        DepreciationRateMaster = 2089,
        BPBillingChargesPOS = 2090,
        BPBillingChargesServiceOut = 2091,
        /// <summary>
        /// From 3001 the sequence fills the 3000 band, stepping past 3023, 3025 and 3026 because
        /// those are assigned above.
        /// </summary>
        BankReciept = 3001,
        BankPayMent = 3002,
        CashReciept = 3003,
        CashPayMent = 3004,
        SalesJournal = 3005,
        SalesDebitNoteJournal = 3006,
        SalesCreditNoteJournal = 3007,
        PurchaseJournal = 3008,
        PurchaseDebitNoteJournal = 3009,
        PurchaseCreditNoteJournal = 3010,
        JournalVoucher = 3011,
        ChequeReturn = 3012,
        WayFormReceiptFormDepartment = 3013,
        WayFormIssueToParty = 3014,
        WayFormDestinationRecdFormParty = 3015,
        WayFormOriginRecdFormDept = 3016,
        ChequeReciept = 3017,
        ExpencesClaim = 3018,
        Counter_DayStart = 3019,
        Counter_DayClose = 3020,
        Counter_ShiftHandOver = 3021,
        Counter_ShiftTakeOver = 3022,
        OpeningFinancial = 3024,
        ServiceOrderReceived = 3027,
        ServiceOrderIssued = 3028,
        BranchIssueRequest = 3029,
        PurchaseShippingAlert = 3030,
        SalesDispatchPackingList = 3031,
        PurchaseGRN = 3032,
        ServiceReceiptNoteSRN = 3033,
        PurchaseRejectionDispatch = 3034,
        ServiceJobworkRejectionDispatch = 3035,
        ServiceIssueNoteSIN = 3036,
        GateEntryInwardDescription = 3037,
        GateEntryInwardFullDetail = 3038,
        GateEntryOutDescription = 3039,
        MetialReceiptStore = 3040,
        GateEntryOutFullDetail = 3041,
        RawMaterialIssueToVendor = 3042,
        RMReceivedBackFromVendor = 3043,
        RawReceivedFromCustomer = 3044,
        RMReturnBackToCustomer = 3045,
        IssueForReProcess = 3046,
        ReceivedAfterReprocess = 3047,
        ReceivedForReProcess = 3048,
        IssueAfterReprocess = 3049,
        RequisitionFromStore = 3050,
        RequisitionForPurchase = 3051,
        InterBranchReceipt = 3052,
        InterBranchTransfer = 3053,
        StockAdjustment = 3054,
        CustomerStockAdjustment = 3055,
        VendorStockAdjustment = 3056,
        MetialIssueStore = 3057,
        PhysicalStockTaking = 3058,
        SalesDebitNote = 3059,
        SalesCreditNote = 3060,
        SalesReturn = 3061,
        PurchaseInvoice = 3062,
        PurchaseDebitNote = 3063,
        PurchaseCreditNote = 3064,
        PurchaseReturn = 3065,
        ServiceInvoiceServiceOut = 3066,
        ServiceInvoiceServiceIn = 3067,
        ServiceCreditNoteServiceOut = 3068,
        ServiceDebitNoteServiceIn = 3069,
        InterBranchIssue = 3070,
        CustomDuty = 3071,
        FinancialPostingGrid = 3072,
        BankReconciliation = 3073,
        OpeningUnpaidBills = 3074,
        BillAdjustment = 3075,
        ServiceOrderReceivedRawFinish = 3076,
        ServiceOrderIssuedRawFinish = 3077,
        LeaveApplication = 3078,
        DailyAttendance = 3079,
        OpeningLeaveBalance = 3080,
        MonthlyAttendance = 3081,
        WDFMS_ROD_Allocation = 3082,
        ReportingAfterLeave = 3083,
        MonthlyDeductionProcess = 3084,
        EvaluationDetail = 3085,
        FPPayment = 3086,
        TDSPayment = 3087,
        IncomeTaxDeduction = 3088,
        IncomeTaxIncome = 3089,
        AdminPurchase_ServiceRequisition = 3090,
        AdminPur_ServiceOrder = 3091,
        AdminPur_ServiceReceiptNote = 3092,
        MaterialIssueRequest = 3093,
        MaterialIssue = 3094,
        MaterialReceivedBack = 3095,
        WDRodSub_Division = 3096,
        WDFMSDetail = 3097,
        LoanDisbursement = 3098,
        TroubleShooting = 3099,
        LoanApplication = 3100,
        PayrollProcess = 3101,
        EmployeeEvaluationDetail = 3102,
        AppointmentSalary = 3103,
        SalaryReview = 3104,
        LeaveEncashment = 3105,
        PayArrear = 3106,
        SampleIssue = 3107,
        SampleReciept = 3108,
        STFormIssue = 3109,
        STFormReceipt = 3110,
        OpeningAsset = 3111,
        AssetHandTransfer = 3112,
        AssetWarrantyRenewal = 3113,
        AssetSales = 3114,
        AssetScrapNote = 3115,
        POSSales = 3116,
        ExpencesBudgetRequest = 3117,
        POSCashExpenses = 3118,
        POSCustomerFeedback = 3119,
        OpeningLoyalityPoints = 3120,
        ConVoucherAuthorization = 3121,
        DOAReceipt = 3122,
        DOAIssue = 3123,
        RequestionForServiceFromSite = 3124,
        OpeningBankReconciliation = 3125,
        BOMBasedProduction = 3126,
        RequisitionFromProductionFloor = 3127,
        BOMProductionRawConsume = 3128,
        RMIssueToProductionFloor = 3129,
        RMReceivedFromProductionFloor = 3130,
        FinishReceivedFromProductionFloor = 3131,
        BrokerageInvoice = 3132,
        REEtDocumentation = 3133,
        QC_RejectionNot = 3134,
        SRNQualityChecking = 3135,
        SalesQuotation = 3136,
        RevisedQuotation = 3137,
        ProformaInvoice = 3138,
        RateMaster_POS = 3139,
        EnquiryLeadFullDetail = 3140,
        EnquiryContactPerson = 3141,
        TenderGrid = 3142,
        EnquiryDescription = 3143,
        TaskHistory = 3144,
        MaterialRequisitionFromSite = 3145,
        MaterialIssueRequestFromSite = 3146,
        MaterialIssueAtSite = 3147,
        MaterialReceivedBackFromSite = 3148,
        WorkOrder = 3149,
        ManPowerRequisitionProcess = 3150,
        ManPowerRequisition = 3151,
        LeaveAdjustmet = 3152,
        REEtBookingCancellation = 3153,
        REEtInterestDebit = 3154,
        REEtBookingPaymentTransfer = 3155,
        PayrollPostingProcess = 3156,
        Timesheet = 3157,
        TimeSheetProcess = 3158,
        CostSheetMaterial = 3159,
        CostSheetServices = 3160,
        CostSheetManPower = 3161,
        BankTransfer = 3162,
        DOAIssueToPrincipal = 3163,
        DOAReceiptBackFromPrincipal = 3164,
        StokcDifferenceGrid = 3165,
        TradingPromotionEvaluation = 3166,
        TransporterBill = 3167,
        SecondarySales = 3168,
        WarrantyComplaintItems = 3169,
        JobStatus = 3170,
        MaterialIssueRequest_Repair = 3171,
        MaterialIssueAtSite_Repair = 3172,
        MaterialConsumption_Repair = 3173,
        MaterialReceivedBack_Repair = 3174,
        ServiceInvoice_Repair = 3175,
        AMContractRenewal_Repair = 3176,
        DocumentGateEntryTransfer = 3177,
        UnbilledRevenue = 3178,
        MaterialIssueAtStore = 3179,
        MaterialReceiptFromStore = 3180,
        AdminPurchase_ServiceRequisitionProcess = 3181,
        ServiceRequisitionProcess = 3182,
        PMMaterialRequisitionProcess = 3183,
        ProvisionalGridPurchaseGRN = 3184,
        ProvisionalGridPurchaseInvoice = 3185,
        ActivityWiseBillPayment = 3186,
        PurchaseRequisitionProcess = 3187,
        PurchaseEnquiry = 3188,
        PurchaseProposal = 3189,
        PurchaseProposalProcess = 3190,
        SalesDispatchUpdateInfo = 3191,
        DailySalesReport = 3192,
        SalesBooking = 3193,
        ItemPropertyCorrectionRateMaster = 3194,
        ProductionOrder = 3195,
        UpdateWOClientPO = 3196,
        CommercialInvoice_Export = 3197,
        IndemnityPayableSlab = 3198,
        InterDivisionTransfer = 3199,
        BPBrandWiseCreditLimit = 3200,
        CostSheetItemDetail = 3201,
        PrintingPressCartageRate = 3202,
        PartyDailySalesLimit = 3203,
        Material_Issue = 3204,
        Material_Receipt = 3205,
        PurchaseInfoBasedOnSerialNo = 3206,
        Perquisite = 3207,
        MaterialRequisitionProcess = 3208,
        SalesBookingUpdateInfo = 3209,
        ReceivedOnApproval = 3210,
        ApprovalReturnBack = 3211,
        IssueForApproval = 3212,
        ApprovalReceivedBack = 3213,
        /// <summary>
        /// Numbering resumes at 3227 after 3213, leaving 3214 to 3226 without names; 3231 is
        /// skipped just below.
        /// </summary>
        InterDivisionIssue = 3227,
        InterDivisionReceipt = 3228,
        ClientPO = 3229,
        SalesOrderBOMForMRP = 3230,
        MaterialRequisitionPlanning = 3232,
        BPBackEndTargetStructure = 3233,
        BPBackendTargetIncentive = 3234,
        LANRERIAWebContentAuthorization = 3235,
        ServiceOrderReceivedSchedulerCloser = 3236,
        /// <summary>
        /// 3237 to 3239 have no names; later gaps are 3246, 3247, 3254, 3256, 3260, 3261, 3284,
        /// 3299, 3300 and 3325.
        /// </summary>
        GarYarn_FabricShadeAnalysis = 3240,
        GarAccessoriesRequisition = 3241,
        GarFabricYarnRequisition = 3242,
        SalesOrderProcessing = 3243,
        ProductionOrderPlanning = 3244,
        SalesDispatchPlanning = 3245,
        ProdOrdCloseForMaterial = 3248,
        PricingAndTagging = 3249,
        REReceiptClearingUpdate = 3250,
        ProcessBaseDailyProduction = 3251,
        ProcessBaseDailyRejection = 3252,
        TenderHandOver_Deposit = 3253,
        PayAttendanceProcess_TimeSheet = 3255,
        ProductionPolishing = 3257,
        ProductionPlating = 3258,
        ProductionAssembling = 3259,
        SalesDispatchPlanningClear = 3262,
        TimeSheetReviewUpdate = 3263,
        ConvertToBOM = 3264,
        ChildPartProductionPlanning = 3265,
        ChildPartCasting = 3266,
        ChildPartMachining = 3267,
        ReceivedFromCasting = 3268,
        ReceivedFromMachining = 3269,
        ReceivedFromStore = 3270,
        ReceivedFromPolishing = 3271,
        ReceivedFromPlating = 3272,
        ReceivedFromAssembling = 3273,
        RequestionForService = 3274,
        UpdateMultiDetailInfo = 3275,
        WDMarkInsulationCompletion = 3276,
        PayEmployeeTDSProcess = 3277,
        PurchaseProformaInvoice = 3278,
        LCOpening = 3279,
        ClosePendingTransaction = 3280,
        UpdateJobberConsumption = 3281,
        BankBillLodgement = 3282,
        SupportHistory = 3283,
        ProjectActivityWiseBudget = 3285,
        PurchaseCreditNoteCumGRN = 3286,
        GRNCumDispatch = 3287,
        ClosingFinancial = 3288,
        SampleOrder = 3289,
        TDSChallan = 3290,
        CostSheetFixCharges = 3291,
        SalesProposalConversion = 3292,
        NotificationDocumentDetail = 3293,
        ConsignmentSalesConfirmation = 3294,
        CartonUnpacking = 3295,
        TimeAndActionActivityUpdate = 3296,
        CartonRePacking = 3297,
        POSOrderBooking = 3298,
        RMPSalesOrderPlanningForProduction = 3301,
        RMPProductionOrderCoilAllocation = 3302,
        RMPProduction = 3303,
        SampleApproval = 3304,
        REFinDemandGeneration = 3305,
        AssetRevaluation = 3306,
        RMPIssueFromGalvanizing = 3307,
        RMPReceivedFromGalvanizing = 3308,
        GarUPCCodeGeneration = 3309,
        RMPFinishGoodsCCL = 3310,
        BOMService = 3311,
        ServiceOrderCumRMIssue = 3312,
        CostSheetProduction = 3313,
        BOMBasedAutoRMControl = 3314,
        SalesReturnReceiptNote = 3315,
        ClearingAndForwardingInvoice = 3316,
        EPP_Forming = 3317,
        EPP_Plating = 3318,
        EPP_Assembling = 3319,
        UpdateDispatchPlan = 3320,
        WD_ClosePendingRod = 3321,
        MarketPlacePayment = 3322,
        UploadDataOnURL = 3323,
        Chemical_DyeIssue = 3324,
        RawMaterialPlanning = 3326,
        DOACertificateImport = 3327,
        PayUpdateEmployeeJoiningCheckList = 3328,
        PayEmployeeMassUpdation = 3329,
        UpdatePurchaseInfo = 3330,
        ProvisionalGrid = 3331,
        PurchaseOrderSchedulerCloser = 3332,
        SalesOrderSchedulerCloser = 3333,
        ServiceOrderIssuedSchedulerCloser = 3334,
        ProductionOrderBOMForMRPAmendment = 3335,
        WorkOrderAmendmend = 3336,
        BOMBasedDisAssembling = 3337,
        PurchaseOrderAmendmend = 3338,
        ServiceOrderReceivedAmendmend = 3339,
        ServiceOrderIssuedAmendmend = 3340,
        SalesOrderAmendmend = 3341,
        PurchaseGRNReturn = 3342,
        CRTextPreSRN = 3343,
        PackingAdvice = 3344,
        ServiceCreditNoteCumSRN = 3345,
        ChmRMReceivedFromProductionFloor = 3346,
        ChmFinishReceivedFromProductionFloor = 3347,
        ChmRMIssueToProductionFloor = 3348,
        MobPrdIssueToKittingArea = 3349,
        MobPrdIssueToWIP = 3350,
        MobPrdMaterialIssue = 3351,
        MobPrdMaterialReceipt = 3352,
        MaterialRecBackQCRejection_Repair = 3353,
        DefectiveIssueToCentralWH_Repair = 3354,
        DefectiveReceivedInCentralWH_Repair = 3355,
        GarSneakerRMIssue = 3356,
        ReversalJournal = 3357,
        RecurringJournal = 3358,
        PaymentAdvice_PDC = 3359,
        PerquisiteProcess = 3360,
        PMMaterialIssueRequestForSite = 3361,
        ServiceMaterialOrder_Repair = 3362,
        AdminMaterialIssueRequest = 3363,
        /// <summary>
        /// PickAndPack at 3364 is the highest value; a member added after it without an initializer
        /// would take 3365.
        /// </summary>
        PickAndPack = 3364,
    }

    /// <summary>
    /// Each member's value is the year its name spells, from YEight at 2008 to YThirty at 2030, so
    /// (int)LANRERIAYear.YTen is 2010; the default 0 matches no member.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAYear
    {
        YEight = 2008,
        YNine = 2009,
        YTen = 2010,
        YEleven = 2011,
        /// <summary>
        /// Ytwelve keeps its lowercase t as declared, so a case-sensitive Enum.Parse needs that
        /// exact spelling.
        /// </summary>
        Ytwelve = 2012,
        YThirteen = 2013,
        YFourteen = 2014,
        YFifteen = 2015,
        YSixteen = 2016,
        YSeventeen = 2017,
        YEighteen = 2018,
        YNineteen = 2019,
        YTwenty = 2020,
        YTwentyOne = 2021,
        YTwentyTwo = 2022,
        YTwentyThree = 2023,
        YTwentyFour = 2024,
        YTwentyFive = 2025,
        YTwentySix = 2026,
        YTwentySeven = 2027,
        YTwentyEight = 2028,
        YTwentyNine = 2029,
        YThirty = 2030,
    }

    /// <summary>
    /// Success is 0, so a zero-initialized result reads as a successful login; a failure has to be
    /// set to one of the non-zero codes explicitly.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAUserLoginErrorType
    {
        Success = 0,
        /// <summary>
        /// Unknown, at 1, comes ahead of the specific reasons numbered 2 to 6.
        /// </summary>
        Unknown = 1,
        UserGroupNotActive = 2,
        UserNotActive = 3,
        UserNotPermittedForDay = 4,
        UserNotPermittedForTimeSlot = 5,
        UserLoginExpired = 6,
    }

    /// <summary>
    /// OK is 0, so an unset shrinkage status reads as OK.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum GarFabricShrinkageStatus
    {
        OK = 0,
        NotOK = 1,
    }

    /// <summary>
    /// Recipient kinds with explicit values 0 to 13; None, at 0, is the default and names no
    /// recipient.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAWebEmailSMSSendTo
    {
        None = 0,
        Party = 1,
        SubParty = 2,
        Branch = 3,
        ToBranch = 4,
        GoDown = 5,
        ToGodown = 6,
        Salesman = 7,
        Division = 8,
        Employee = 9,
        User = 10,
        ContactPerson = 11,
        SKUDesigner = 12,
        Agent = 13,
    }

    /// <summary>
    /// Values start at 1, so the default 0 matches no nature type. Assets and Liability also appear
    /// in GLMainGroupType, and Liability is 6 here but 2 there, so a cast between the two enums
    /// does not keep the name.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum GLNatureType
    {
        Assets = 1,
        FixedAssets = 2,
        AccountsReceivable = 3,
        AccountsPayable = 4,
        CashAndBank = 5,
        Liability = 6,
        Income = 7,
        Sales = 8,
        Expenses = 9,
        Purchase = 10
    }

    /// <summary>
    /// Main groups numbered 1 to 8 with no zero member; Assets is 1 in both this enum and
    /// GLNatureType, while Liability differs.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum GLMainGroupType
    {
        Assets = 1,
        Liability = 2,
        ManufacturingIncome = 3,
        ManufacturingExpenses = 4,
        TradingIncome = 5,
        TradingExpenses = 6,
        PLIncome = 7,
        PLExpenses = 8
    }

    /// <summary>
    /// A three-state yes/no: -1 for not applicable, 0 for No, 1 for Yes; because No is 0, a default
    /// value reads as No rather than as not applicable.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAYesNo
    {
        LANRERIANotApplicable = -1,
        No = 0,
        Yes = 1,
    }

    /// <summary>
    /// Row kinds numbered 0 to 4; AvailableCredit is the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum GSTAdjustmentRowType
    {
        AvailableCredit = 0,
        IntegratedTax = 1,
        CentralTax = 2,
        StateTax = 3,
        Cess = 4
    }

    /// <summary>
    /// A -1 sentinel followed by Name 0, Code 1, NameAndCode 2 and NameAndAttribute 3; an unset
    /// value reads as Name, not as not-applicable.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAUniqueCreationBasedOn
    {
        LANRERIANotApplicable = -1,
        Name = 0,
        Code = 1,
        NameAndCode = 2,
        NameAndAttribute = 3,
    }

    /// <summary>
    /// Division 0 and User 1; Division is the default.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAUserReportFormatRestrictionType
    {
        Division = 0,
        User = 1,
    }

    /// <summary>
    /// A single member with value 1, so the default 0 matches no member.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAUniqueNumberType
    {
        IME = 1,
    }
    /// <summary>
    /// Explicit values follow no order: Division 1020 is declared after ReportBranch 4396 and the
    /// numbers are not contiguous, so nothing can be derived from position or step, and the default
    /// 0 matches no member.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIAUserVsAllowedMaster
    {
        Branch = 1022,
        ReportBranch = 4396,
        Division = 1020,
        Brand = 2136,
        Project = 2054,
        Warehouse = 1023,
        ToWarehouse = 1085,
        ItemGroup = 2014,
        PartyCategory = 2029,
    }

}
