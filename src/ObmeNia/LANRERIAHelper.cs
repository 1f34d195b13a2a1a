/*
 * Defines only enumerations. Each one gives names to integer constants that other code can use for
 * choices about employees, excise and tax, document setup, posting, printing, messaging and
 * default ledgers. The file has no methods, no shared state and no required call order. Most enums
 * count up from 0 in the order they are declared. Others set explicit values, some with gaps or a
 * leading -1, so the integer behind a name depends on whether it is written out or counted. The
 * same name can carry different integers in different enums, so converting between enums by cast
 * does not keep the meaning.
 */
using System;

using System.Xml.Serialization;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Newtonsoft.Json;
namespace ObmeNia
{
    /// <summary>
    /// Every member has an explicit value, 0 through 3. An unset field of this type is default 0,
    /// which reads as Temporary.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAEmployeeType
    {
        /// <summary>
        /// Both is its own value 2, not the bitwise union of Temporary and Permanent (0 | 1 = 1).
        /// Code must test for it by equality, and HasFlag(Permanent) on Both is false because 2
        /// &amp; 1 = 0.
        /// </summary>
        Temporary = 0, Permanent = 1, Both = 2, Intern = 3
    }

    /// <summary>
    /// LANRERIANotApplicable is -1, so the implicit members count on as Party = 0 and UI = 1. An
    /// unset field therefore reads as Party, not as not applicable. Enum.GetValues orders by
    /// unsigned value, which puts -1 last: Party, UI, LANRERIANotApplicable.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADiscountPreference
    {
        LANRERIANotApplicable = -1, Party, UI
    }

    /// <summary>
    /// The values are implicit: None = 0, RG1 = 1, RG23A = 2, RG23C = 3, PLA = 4, ServiceTax = 5.
    /// Inserting a member anywhere but the end shifts the integer of every member after it.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExciseInvType
    {
        None, RG1, RG23A, RG23C, PLA, ServiceTax
    }

    /// <summary>
    /// Trading = 0 and Manufacturing = 1, so an unset field reads as Trading.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExciseType
    {
        Trading, Manufacturing
    }

    /// <summary>
    /// This is three-valued: No = 0, Yes = 1, ClosingStock = 2. A test for == Yes does not match
    /// ClosingStock, while a test for != No matches both.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExclude
    {
        No, Yes, ClosingStock
    }

    /// <summary>
    /// The values count from 0, from ExcisePayable = 0 to ServiceTaxPayable = 4.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExcisePayable
    {
        ExcisePayable, ExcisePenaltyPayable, ExciseInterestPayable, ExciseMiscPayable, ServiceTaxPayable
    }

    /// <summary>
    /// Self = 0, All = 1, Subordinate = 2. An unset field reads as Self.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAEmployeeData
    {
        Self, All, Subordinate
    }

    /// <summary>
    /// Cash = 0 through Hold = 5 in declared order, so an unset field reads as Cash.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAEmployeePaymentMode
    {
        Cash, Cheque, Transfer, DD, RTGS, Hold
    }

    /// <summary>
    /// Type = 0 and ConfirmationDate = 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAEmployeeUpdateBasedOn
    {
        Type, ConfirmationDate
    }
    /// <summary>
    /// None = 0 and PostSalesAsStockInDB = 5. ServiceTax_VATDays here is 4, while the similar
    /// ServiceTax_VatDays in LANRERIADocumentSetupType is 84, and the letter case of the two names
    /// differs.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentControlType
    {
        None, DocumentWise, UserWise, DefaultNarration, ServiceTax_VATDays, PostSalesAsStockInDB
    }

    /// <summary>
    /// Import = 0 and Domestic = 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum FCAEPGCLicType { Import, Domestic }

    /// <summary>
    /// Pending = 0, so an unset field reads as Pending. Redeemed = 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum FCAEPGCLicStatus { Pending, Redeemed }

    /// <summary>
    /// General = 0 and Business = 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExpensesType
    {
        General, Business
    }

    /// <summary>
    /// Counting from Print = 0 gives PDF = 3, XML = 7, NotRequired = 9 and PDF_DigitalSign = 10. A
    /// member appended at the end keeps all earlier numbers; one inserted earlier renumbers the
    /// rest.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAFileTypes
    {
        Print, PrintPreview, Excel, PDF, CVSTXT, Image, Prnx, XML, TemplateDefault, NotRequired, PDF_DigitalSign
    }

    /// <summary>
    /// All 34 members are implicit, running 0 to 33. LedgerAttribute1 to LedgerAttribute10 occupy
    /// 10 to 19, ChequeNo is 20 and Division is 33. The same LedgerAttribute names in
    /// LANRERIADocumentBased are 10001 to 10010, so a cast between the two enums does not keep the
    /// name.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAFinPosting
    {
        Ledger, Party_SubLedger, DC, Currency, CurAmount, ConversionRate, Amount, Narration, SubParty, Employee, LedgerAttribute1, LedgerAttribute2, LedgerAttribute3, LedgerAttribute4, LedgerAttribute5, LedgerAttribute6, LedgerAttribute7, LedgerAttribute8, LedgerAttribute9, LedgerAttribute10, ChequeNo, ReferalBank, Benificiery, ContraGLID, ContraParty_SLID, ContraSubPartyID, Branch, AgainstOrder, ClearingDate, PartyClearingDate, OpeningJVBillNo, OpeningJVBillDate, RetentionDueDate, Division
    }

    /// <summary>
    /// Open = 0 through Posponed = 4, with the name spelled as declared.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentActivityStatus
    {
        Open, Cancelled, Closed, Finished, Posponed
    }

    /// <summary>
    /// This follows the -1 pattern: LANRERIANotApplicable = -1, Multiple = 0, Single = 1,
    /// SinglePull = 2. An unset field reads as Multiple.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentSelection
    {
        LANRERIANotApplicable = -1, Multiple, Single, SinglePull
    }

    /// <summary>
    /// Every member is explicit, from Unknown = 0 to DocumentMaster = 9, so an unset field reads as
    /// Unknown.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentSetupGroupType
    {
        Unknown = 0, Item = 1, Document = 2, DocumentSpecific = 3, ParentDocumentApplicable = 4, UserItem = 5, UserDocument = 6, UserDocumentSpecific = 7, ItemMaster = 8, DocumentMaster = 9
    }

    /// <summary>
    /// Every member of this enum carries an explicit value and the values rise in declared order.
    /// They are not contiguous, so moving or inserting a member never renumbers others. A cast of a
    /// missing number such as 26 or 41 yields an unnamed value: ToString returns "26" and
    /// Enum.IsDefined returns false.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentSetupType
    {
        /// <summary>
        /// The first block, UseItemLookup = 0 through AutoCarryParentDocumentInformation = 15, is
        /// written on one line but is still individually numbered.
        /// </summary>
        UseItemLookup = 0, ItemSelectionHierarchy = 1, InputItemPrintName = 2, InputGrossTareWeight = 3, InputItemMRP = 4, PaymentTermsBasedPartialInvoicing = 5, ParentDocument = 6, RatePrefrences = 7, TaxPrefrences = 8, AllowedItemCategory = 9, InputMultiDetailAttribute = 10, InputBillingCharges = 11, InputTender = 12, ItemDetailLevelInGateEntry = 13, InputItemLevelRemark = 14, AutoCarryParentDocumentInformation = 15,
        CreditLimitBasedRestriction = 16,
        UpdateStock = 17,
        AllowChangeInHeaderIfDetailExist = 18,
        RoundOffOption = 19,
        DefaultNarration = 20,
        GateEntryBinding = 21,
        PreAlertBinding = 22,
        WareHouseInputOption = 23,
        LinkPaymentWithPaymentAdvice = 24,
        LinkPaymentWithExpenseClaimForm = 25,
        /// <summary>
        /// This jumps from 25 to 27, so 26 has no name.
        /// </summary>
        SeperateSeriesForRetailAndTaxInvoice = 27,
        AutoFillFromParentOptionRequired = 28,
        DefaultTaxCode = 29,
        SingleOrMultipleParentPerLine = 30,
        BrandWiseDocument = 31,//Document Master wise config
        DocumentAuthorization = 32,//Document Master wise config
        UsePickAndPack = 33,
        InputPhysicalDocumentReceivingEntryNo = 34,
        RequisitionProcessRequired = 35,
        SeperateSeriesForOrderType = 36,
        AllowChangeInItemUnit = 37,
        AllowChangeInConversionQuantity = 38,
        DocumentAutoExpiryDays = 39,
        BlockDocumentForChange = 40,
        /// <summary>
        /// This jumps from 40 to 43, and later from 44 to 46, so 41, 42 and 45 have no name.
        /// </summary>
        DefaultPrintType = 43,
        ValidateVATForm = 44,
        OrderScheduling = 46,
        PaymentOnBehalfOfOtherBranchDivision = 47,
        CreateSameItemUnderMultipleGroup = 48,
        AllowedWarehouseType = 49,
        UseDocumentClassification = 50,
        AllowChangeInPrefix = 51,
        ParentDocumentSelection = 52,
        /// <summary>
        /// This jumps from 52 to 55, leaving 53 and 54 without names. Similarly, 60 is skipped
        /// between 59 and 61.
        /// </summary>
        AllowDuplicateItem = 55,
        RawMaterialRateBasedOn = 56,
        FinishGoodsRateBasedOn = 57,
        RawFinishDetailInput = 58,
        OrderBasedToleranceInput = 59,
        InputParty = 61,
        InputProductionFloor = 62,
        ReverseCalculateRateOnItemValue = 63,
        DefaultWarehouse1 = 64,
        DefaultWarehouse2 = 65,
        TagGRNForShortQuantity = 66,
        InputPackingType = 67,
        PostFinancialsForInventory = 68,
        SubItemApplicable = 69,
        CaptureUPCFor = 70,
        CaptureAttributeFor = 71,
        InputItemRateAmount = 72,
        ItemValueRoundOff = 73,
        MaximumLinesInDetail = 74,
        ByProductApplicable = 75,
        AllowChangeInCurrencyConversion = 76,
        DefaultKnittedFabricSubGroup = 77,
        DefaultYarnItem = 78,
        ManpowerSelectionBasedOn = 79,
        ProductionProcessType = 80,
        AutoCostSheetDetailBasedOn = 81,
        AutoRawMaterialDetailBasedOn = 82,

        /// <summary>
        /// The value 84 follows 82, leaving 83 unnamed; 85 is skipped before 86. Its name differs
        /// only in case from ServiceTax_VATDays in LANRERIADocumentControlType, whose value is 4.
        /// </summary>
        ServiceTax_VatDays=84,
        TimeSheetToBeEnteredBy = 86,
        InputExpectedRequiredDateAtLineInOrder = 87,
        SalesReturnValidateIMEIIfSold = 88,
        POSCashBackItem = 89,
        PaymentThroughGuarantor = 90,
        InputPackingDetail=91,
        ValidateRMAvailabilityInProductionPlanning=92,
        AutoIssueRawMaterialInProductionOrder=93,
        GenerateChildPartProductionReq=94,
        ManPowerReqApprovingTeam=95,
        ManPowerReqAttandenceTeam=96,
        CaptureRMLeadDays =97,
        /// <summary>
        /// The value 99 follows 97, so 98 has no name.
        /// </summary>
        SpecificationMasterBasedOn = 99,
        /// <summary>
        /// The UserWise_ members form one contiguous run from 100 to 120.
        /// </summary>
        UserWise_AllowExtraItem=100,
        UserWise_ExtraQtyOption=101,
        UserWise_AllowToChangeItemAttribute=102,
        UserWise_AllowToChangePostingGL=103,
        UserWise_AllowToChangeTax=104,
        UserWise_AllowToChangeRate=105,
        UserWise_AllowToChangeBillCharges=106,
        UserWise_AllowToChangeItemCharges=107,
        UserWise_AllowToChangeAttributeTotalQty=108,
        UserWise_AllowToChangeUIControlValidation=109,
        UserWise_AllowDataTransfer=110,
        UserWise_AllowNarrationConfiguration=111,
        UserWise_AllowFinancialReposting=112,
        UserWise_AllowZeroItemRate=113,
        UserWise_RateDeviationAllowed=114,
        UserWise_DashboardAlertForNew=115,
        UserWise_DashboardAlertForEdit=116,
        UserWise_ExtraQtyAllowed=117,
        UserWise_RMConsumptionAdditionalItem=118,
        UserWise_RMConsumptionQtyPositiveVariance=119,
        UserWise_RMConsumptionQtyNegativeVariance=120,

        // Entry Report Configuration
        EntryReportFilter=200,

        /// <summary>
        /// From here the values start at 501 and keep rising to the end of the enum, with single
        /// gaps such as 503, 520, 521, 526 and 528.
        /// </summary>
        InputImportDutyDetailAtItemLevel=501,
        SkipBranchFilterOnParentDocument=502,
        ApplyStyleFilterOnItemList=504,
        AutoGenerateProductionOrder=505,
        //Auto Post in Inventory in Consignment Transfer with Min Rate
        ConsignmentTransferWithMinRateBinding=506,
        BOMBasedAutoRMConsumption=507,

        ServiceInvoiceSRNLinkage=508,
        //Tag Marketing Database for fetching party name in Secondary Sales
        SecondarySalesDBName=509,

        //Monthly Leave Salary is Part of CTC
        LeaveSalaryPartOFCTC=510,

        //Service Tax Calculation For Reverse Charge Service Tax
        ServiceTaxRateForReverseServiveTax=511,
        ServiceTaxEduCessRateForReverseServiveTax=512,
        ServiceTaxSHECessRateForReverseServiveTax=513,
        //T Budget Module in Project
        TrackActivityBudget=514,
        //Save Confirmation Input required in Change Order and Design Consumption
        SaveConfirmationInput=515,

        SubDetailAttributeExclude=516,
        CostSheetItemSelectionBasedOn=517,
        CostSheetBuyerAttributeIndex=518,
        ProductionOrderAutoRelease=519,

        ItemUniqueValidationBasedOn=522,
        TransportationOnCartonOrDocument=523,
        TNAApplicableItemCategory=524,
        AutoFillFromLookupScan=525,
        SelectPrintFormatInDocument=527,
        TaxOverrideMappingBasedOn = 529,

        TaxCodeOverrideApplicable = 530,
        ItemSpecificForCustomer = 531,
        ItemSpecificForVendor = 532,
        CheckStockBalanceOnOrder = 533,


        /// <summary>
        /// This continues at 534 after 533. The next gap is 537, between 536 and 538.
        /// </summary>
        SampleOrderTypeApplicable=534,
        AvoidNewLineForSameItem=535,
        ReserveStockOnSalesOrder = 536,
        AdditionalItemAmountLimit = 538,
        RevalidateStockBalanceOnSave=539,
        UpdateRateInSRNIfServiceOrderChanged=541,
        SteelProductionAllowedExtraOutputWeightPercent=542,
        ApplicableWarehouseForAutoOrderScheduling=543,
        ServiceRequisitionAutoFillFrom=544,

        GarmentRequisitionLineKeyLevel = 545,
        UPCCodePrefix=547,

        /// <summary>
        /// This follows 547 with 549, leaving 548 unnamed; 546 is also skipped before 547.
        /// </summary>
        ValidateGateEntryQty=549,
        POSInvoiceSalesReturnSeperate=550,

        ApplyWarehouseFilterOnParentDocument = 551,
        SalesRateListToAutoUpdateFromSubItemMaster = 552,
        PurchaseRateListToAutoUpdateFromSubItemMaster = 553,
        ProductionOrderAutoMailForComponent = 554,
        /// <summary>
        /// The value 556 follows 554, so 555 has no name.
        /// </summary>
        POSDisAllowReturnWithoutSalesReference=556,
        CarryMultiDetailFromParentDocument=557,
        AutoGrossWeightPercentageOverNetWeight=558,
        DynamicParent =559,
        SkipAuthorizationStatusCheckOnParentDocument =560,
        GS1BarCodePrefix = 561,
        SalesReturnAsTenderCredit=562,
        POSUsePartyLookup=563,
        BOMOperationBased =564,
        DisAllowPrintIfNotAuthorised=565,
        SteelProductionDefaultOutputItem=566,
        BOMAlternateItemOption = 567,//Parent Document Level Option
        GarmentServiceInRateOnNetQty=568,
        AutoDebitOnPurchaseFor=569,
        AllowTransactionInLockedPeriod=570,
        ShowSuccessMessageOnSave=571,
        GarmentDefaultKnittingActivity=572,
        /// <summary>
        /// The value 574 follows 572, so 573 has no name.
        /// </summary>
        ItemUseCodeCalculator=574,
        InputEndUserDetailForMarketPlaceBilling=575,
        InputRackBinDetail=576,
        ONQCAutoReceivedInFinishWarehouse=577,
        GarmentProductionAllowMatrixTotalChange=578,
        CurrencyValidationFromRequisition=579,
        AllowMultipleOpenLeave=580,
        ValidateMDAttributeWiseQtyFromParent =581,
        MobileTestResultFilePath=582,
        //Service Outward
        DefaultWarehouse3=583,
        GarmentAutoServiceRequisitionFor2ndProcess=584,
        POSTenderHandoverBeforeDayClose=585,
        //On purchase invoice allow provisional AC posting based on delivery
        LoadPurchaseProvisionalExpensesOnDelivery=586,
        //Retrive IMEI All While Sales with Overwrite
        RetriveOtherIMEIOnExcelImport=587,
        UPCCodeDigits=588,
        POSMaxAllowedGVPercentageOnBillAmount=589,
        WayFormApplicable=590,
        BankReceiptPaymentLinkWithPDC=591,
        ExcludeStockInFormThisInStockValuation=592,
        /// <summary>
        /// The value 594 follows 592, so 593 has no name. 602 is likewise skipped before 603.
        /// </summary>
        DefaultTaxCodeForHighSeasSalesPurchase=594,
        SkipProvisionalCustomDutyReversal=595,
        SwachBharatRateForReverseServiveTax=596,
        KrishiVikasRateForReverseServiveTax=597,
        SkipPartyFilterOnParentDocument=598,
        InputQualityParameterInQC=599,
        DOAAllowedDaysFromSales=600,
        SkipSubPartyFilterOnParentDocument =601,
        TrackWeighment=603,
        GarmentJobworkingBillingRateBasedOn=604,
        MobProdAutoLabelPrintOnFinalStage=605,
        SkipPostingOnCashDiscountOnPayment=606,
        MobProdSkipLineCheckingProdTRC=607,
        MobProdQtyValidationLevel=608,
        MobProdTestResultFileAlternatePath=609,
        MobProdIMEIDataBasedOn=610,
        MobProdValidateTesting=611,
        MobProdAutoReceiveInTargetWarehouseOnIssue=612,
        MobProdTRCConfirmation=613,
        AllowIMEIRepeatInDOA=614,
        MobProdNotStartFromCartonCreation=615,
        MultipleBOMforSameItem=616,
        MobProdTRCReplacementFrom=617,
        MobProdMessageIfDetailNotValid=618,
        MakeCreditLimitZeroOnCheckBounce=619,
        DefaultPriceCategory = 620,
        DefaultDiscountCategory = 621,
        PerquisiteOnAccrualBasis = 622,
        BillingChargesPreference = 623,
        CartonPrefixBasedOn = 624,
        /// <summary>
        /// The value 626 follows 624, so 625 has no name. 629 is skipped between 628 and 630.
        /// </summary>
        SneakerProcessRate = 626,
        SneakerProcessRate2 = 627,
        UpdateStockOnBranchTransferSPSkippingGRNPackingList = 628,
        TransportationItem = 630,
        AllowedGateEntryWeightVariancePercentage = 631,
        AllowedGateEntryWeightVarianceWeight = 632,
        DiscountPreference = 633,
        LinkMaterialIssueReceiptForGSTT04 = 634,
        DefaultWarehouseForRateInCostSheet=635,
        VoucherExceptionCriteria = 636,
        RealEstatePostFinancialOnREReceipt = 637,
        RealEstatePreponedDuesOnPossessionLetter = 638,
        POSCreditNoteValidityDays = 639,//Credit Memo
        MatchReceiptIssueQty = 640,
        RE_MakePaymentOnCancellation = 641,
        RE_ReverseTaxOnCancellation = 642,
        PostFinancialForUnBilled = 643,
        InputProductionAttribute = 644,
        GarStyleBOM_InputSizeWiseQty = 645,
        GarStyleBOM_FinishOverheadSizeBased = 646,
        ApplyFreeBeePromotion = 647,
        RateDiscountOnBill = 648,
        /// <summary>
        /// At 649 this is the largest value in the enum, and it closes the declaration.
        /// </summary>
        SneakerProcessRate3 = 649
    }

    /// <summary>
    /// None = 0 is the default, followed by SMTP = 1, OutLook = 2 and OutLookExpress = 3.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAEmailClientType
    {
        None, SMTP, OutLook, OutLookExpress
    }

    /// <summary>
    /// The values are implicit in declared order: DocSave_New = 0, Toolbar = 1, DocApproved = 2,
    /// DocCancel = 3, DocForceClose = 4, DocSave_Modify = 5, ToApprover = 6, EInvoice = 7, EWay =
    /// 8, UTRUpdate = 9.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAEmailSMSFireFrom
    {
        DocSave_New, Toolbar, DocApproved, DocCancel, DocForceClose, DocSave_Modify, ToApprover, EInvoice, EWay, UTRUpdate
    }

    /// <summary>
    /// Open = 0 is the default. NotApplicable is the last member, at 6, rather than -1 as in the
    /// enums that carry a LANRERIANotApplicable member.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentStatus
    {
        Open, ForceClosed, Cancelled, PartiallyProcessed, Processed, Hold, NotApplicable
    }

    /// <summary>
    /// Creatable = 0 and Selectable = 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentUDFType
    {
        Creatable, Selectable
    }

    /// <summary>
    /// DemandLetter = 0 through CancellationLetter = 5. These match the integers of the same six
    /// names in LANRERIADemandLetterType, so a cast between the two enums keeps those names.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADemandLetterTypeForReminder
    {
        DemandLetter, Reminder1, Reminder2, Reminder3, ShowCauseNotice, CancellationLetter
    }

    /// <summary>
    /// Text = 0, Numeric = 1, Date = 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAFieldType { Text, Numeric, Date }
    /// <summary>
    /// Strip = 0 and Wire = 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADieSizeFor
    {
        Strip, Wire
    }

    /// <summary>
    /// Loss = 0 and Profit = 1, so an unset field reads as Loss.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum FCAFPCLossProfit
    {
        Loss, Profit
    }

    /// <summary>
    /// LANRERIANotApplicable = -1, then WindowsBased = 0 and DOSBased = 1. An unset field therefore
    /// reads as WindowsBased.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADefaultPriningBasedOn
    {
        LANRERIANotApplicable = -1, WindowsBased, DOSBased
    }

    /// <summary>
    /// The values are explicit and listed in no numeric order. Declaration order has no effect on
    /// the integers, and Enum.GetValues returns them sorted by value. NotApplicable = 0 is the only
    /// member an unset field can read as.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentBased
    {
        NotApplicable = 0, BranchMaster = 1022, CustomerMaster = 2007, SalesOrder = 20, SampleOrder = 353, ProductionOrder = 28, FinishedProduct = 2106, Department = 2052, SalesInvoice = 22, PurchaseInvoice = 52, PurchaseOrder = 45, BrandMaster = 2136, CustomerBrandMaster = 2221, ExpenseRevenueBudget = 218, Project = 2054, WorkOrder = 272, SiteMaster = 2055, BudgetRequest = 217, CostSheet = 284, DepartmentSection = 2088, Employee = 2048, Jobber = 2012, ServiceArticle = 2040, ProjectGroup = 2035,
        WovenConstructionMaster = 2230, //Woven Construction
        WovenTypeMaster = 2231, //Woven Construction
        RE_BookingNo = 176,
        Asset = 215,   //Asset Master
        RE_ChargeType = 2118,
        Creditors = 2011,
        WDMetalTypeMaster = 2189,
        WDDrawingTypeMaster = 2190,
        WDCoveringTypeMaster = 2191,
        WDCoveringMaster = 2192,
        Agent = 2063,
        GarmentYarnCount=2174,
        GarmentFabricBlend=2175,//Fabric
        GarmentYarnType=2184,
        GarmentColorShade=2178,
        GarmentSize=2179,
        GarmentGSMMaster=2180,
        GarmentFabricWidth=2181,
        GarmentKnit_FabricType=2182,
        GarmentElement=2176,
        LCOpening_Vendor=342,
        LCOpening_Customer=358,
        WarehouseMaster=1023,
        ServiceOutJobcard=493,
        MachineMaster=2194,
        ServiceOrderReceived=161,
        MachineType=2203,
        ExportLicenseMaster=2210,
        RE_Inventory=2122,
        ChemicalExecutionOrder=610,  //Chemical Execution Order
        ROSCTLMaster=2307,//Returnalbe Outsourcing
        /// <summary>
        /// The additions are constant expressions evaluated at compile time. For example,
        /// LedgerAttribute3 = 10000 + 3 = 10003, so this run covers 10001 to 10010.
        /// </summary>
        LedgerAttribute1=10000+1,
        LedgerAttribute2 = 10000 + 2,
        LedgerAttribute3 = 10000 + 3,
        LedgerAttribute4 = 10000 + 4,
        LedgerAttribute5 = 10000 + 5,
        LedgerAttribute6 = 10000 + 6,
        LedgerAttribute7 = 10000 + 7,
        LedgerAttribute8 = 10000 + 8,
        LedgerAttribute9 = 10000 + 9,
        LedgerAttribute10 = 10000 + 10,
        /// <summary>
        /// These explicit values, 10011 to 10013, continue straight on from LedgerAttribute10 =
        /// 10010.
        /// </summary>
        ServiceInvoiceWithPurchaseJournal = 10011,
        GarmentStyleComponent = 10012,
        DutyDrawBack = 10013
    }

    /// <summary>
    /// Open = 0 and Close = 1.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExecutionOrderStatus
    {
        Open, Close
    }

    /// <summary>
    /// Exclusive = 0, Inclusive = 1 and NotApplicable = 2, so an unset field reads as Exclusive.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExciseCalculation { Exclusive, Inclusive, NotApplicable }

    /// <summary>
    /// Unsold = 0, Sold = 1, SelfUse = 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAExportLicenseSalesStatus { Unsold, Sold, SelfUse }

    /// <summary>
    /// String = 0 through AmountInWord = 8. BaseCurrency is 5, TransCurrency is 6 and Quantity is
    /// 7.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADefaultPrintingColumnType
    {
        String, Numeric, Date, DateTime, Time, BaseCurrency, TransCurrency, Quantity, AmountInWord
    }

    /// <summary>
    /// LANRERIANotApplicable = -1, then NotRequired = 0, Optional = 1, Compulsory = 2. An unset
    /// field reads as NotRequired.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocumentGateEntry
    {
        LANRERIANotApplicable = -1, NotRequired, Optional, Compulsory
    }

    /// <summary>
    /// NoLetterType_ReminderOnly = -1 shifts nothing, so DemandLetter = 0 and the count runs to
    /// NoDuesCertificate = 12. For example, AllotmentLetter = 6 and PossessionLetter = 11.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADemandLetterType
    {
        NoLetterType_ReminderOnly = -1, DemandLetter, Reminder1, Reminder2, Reminder3, ShowCauseNotice, CancellationLetter, AllotmentLetter, PlotBuyerAgreement, PermissionToMortgage, ConveyanceDeed, IntimationForPossession, PossessionLetter, NoDuesCertificate
    }

    /// <summary>
    /// DocReport = 0, DataReport = 1, EntryGrid_PrintAsDocument = 2.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocReportType
    {
        DocReport,
        DataReport,
        EntryGrid_PrintAsDocument
    }

    /// <summary>
    /// None = 0, Outward = 1, Inward = 2, Both = 3. Numerically Both equals Outward | Inward (1 | 2
    /// = 3), so Both.HasFlag(Outward) is true even without a Flags attribute.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocMovement
    {
        None,
        Outward,
        Inward,
        Both
    }

    /// <summary>
    /// Here Outward = 0 and Inward = 1, unlike LANRERIADocMovement where they are 1 and 2. A cast
    /// between the two enums changes the name.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocInOutType
    {
        Outward,
        Inward
    }

    /// <summary>
    /// NotRequired = 0, Consolidated = 1, BranchWise = 2, DivisionWise = 3.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADocWiseOutstanding { NotRequired, Consolidated, BranchWise, DivisionWise }

    /// <summary>
    /// This enum starts at 1, so the default value 0 of an unset field has no name, and
    /// Enum.IsDefined returns false for it. Every member is numbered explicitly.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIADefaultLedger
    {
        SalesAccount = 1,
        PurchaseAccount = 2,
        COGs_Material = 3,
        COGs_Service = 4,
        WIP_Material = 5,
        WIP_Service = 6,
        /// <summary>Only used for Purchase Invoice GRN linkage configuration</summary>
        Inventory_Business = 7,
        Inventory_Asset = 8,
        WCTAccountsReceivable = 9,

        /// <summary>
        /// The value 11 follows 9, so 10 has no name.
        /// </summary>
        AR_AdvanceFromCustomer=11,
        AR_UnBilledReceivable=12,
        AR_RetentionReceivablePAC=13,
        AR_RetentionReceivableFAC=14,

        RoundOff=15,
        CashDiscountReceivable=16,
        CashDiscountPayable=17,
        WCTAccountsPayable=18,
        TDSAccountsReceivable=19,
        CurrencyFluctuation =20,
        /// <summary>Currently used only for configuration, Stock will be placed in Inventory asset only</summary>
        GoodsInTransit_StockTransfer=21,
        CashInHand=22,
        AP_AdvanceToVendor=23,
        AP_BillsDueFromVendor =24,
        AP_RetentionPayablePAC=25,
        AP_RetentionPayableFAC=26,
        WIP_Labour=27,
        WIP_Overhead=28,
        COGs_Labour=29,
        COGs_OtherExpense=30,
        ServicePurchaseGL=31,
        ServiceSalesGL=32,
        InterBranchIssue=33,
        InterBranchReceipt=34,
        RejectedInventory=35,
        CashInTransit=36,
        StockAdjustment=37,
        SampleStock=38,
        DeadOnArrivalStock=39,
        OpeningDifferencePostingGL=40,
        ClosingStockBalanceSheet=41,
        ClosingStockTrading=42,
        ServiceTaxPayable=43,
        ProvisionForExpenseService=44,
        ProvisionForExpenseMaterial=45,
        ProvisionForExpenseManpower=46,
        OpeningStockTrading=47,
        OpeningStockBalanceSheet=48,
        UnBilledSales=49,
        CenvatCapitalGood_50PercentUnclaimedBED=50,
        InterCompanySales=51,
        InterCompanyCostOfSales=52,
        InterCompanyUnBilledSales=53,
        GoodsInTransit_Purchase=54,
        VATPayable=55,
        CSTPayable=56,
        ExciseCenvatBED_23A=57,
        ExciseCenvatAED_23A=58,
        ExciseCenvatEDU_23A=59,
        ExciseCenvatSCess_23A=60,
        ExciseCenvatServiceTax=61,
        ExciseCenvatEDU_ServiceTax=62,
        ExciseCenvatSCess_ServiceTax=63,
        ExciseCenvatCVD=64,
        ExciseCenvatEDU_CVD=65,
        ExciseCenvatSCess_CVD=66,
        ExcisePLA=67,
        ExcisePLA_EDU=68,
        ExcisePLA_SCess=69,
        ExciseCenvatBED_CapitalGoods_23C=70,
        ExciseCenvatEDU_CapitalGoods_23C=71,
        ExciseCenvatSCess_CapitalGoods_23C=72,
        AssetSalesPL=73,
        CenvatCapitalGood_50PercentUnclaimedEDU=74,
        CenvatCapitalGood_50PercentUnclaimedSCess=75,
        ESI_Deduction=76,
        PF_Deduction=77,
        AR_AccountsReceivable=78,
        AP_AccountsPayable=79,
        CustomDutyProvision=80,
        ExciseCenvatAED_CapitalGoods_23C = 81,
        CenvatCapitalGood_50PercentUnclaimedAED=82,
        //For Adjustment Receivable From Customer
        AR_RetentionReceivableOther=90,
        AP_RetentionPayableOther=91,
        ServiceTaxPayableEDU=92,
        ServiceTaxPayableSCess=93,
        ImprestAccounts=94,
        TDSInterestPenaltyGL=95,
        ExcisePenaltyPayment=96,
        ExciseInterestPayment=97,
        ExciseMiscPayment=98,
        AP_LCPayable=99,
        ConsignmentTransfer=100,
        StockWithConsignee=101,
        ConsignmentCommission=102,
        POSSalesLedger=103,
        POSAlterationLedger = 104,
        AR_LCReceivable = 105,
        ClosingDifferencePostingGL=106,
        TransportationPayableSales=107,
        CreditNotePayable=108,
        /// <summary>
        /// The value 111 follows 108, so 109 and 110 have no name.
        /// </summary>
        SalaryPayable=111,


        //Goods And Service Tax
        GSTCashAccounts=112,
        GSTReceivableAgainstExport=113,
        GSTRecoverableNonBondedExport=114,
        ProvisionalGSTPaidOnImport=115,
        GSTReverseChargeExpenseGL=116,
        GSTInterBranchIssue=117,
        GSTInterBranchReceipt=118,
        InputCreditIGST=119,
        InputCreditCGST=120,
        InputCreditSGST=121,
        OutputCreditIGST=122,
        OutputCreditCGST=123,
        OutputCreditSGST=124,
        ReverseCreditIGST=125,
        ReverseCreditCGST=126,
        ReverseCreditSGST=127,
        GSTAdjustmentLateFee=128,
        GSTAdjustmentInterest=129,
        BankCharges=130,
        Brokerage=131,
        TransportationExpenseSales=132,
        AR_AdditionalServiceGL=133,
        TransportationPayablePurchase=134,
        TransportationExpensePurchase=135,
        InterDivisionIssue = 136,
        /// <summary>
        /// At 137 this is the largest value in the enum, after InterDivisionIssue = 136.
        /// </summary>
        InterDivisionReceipt = 137
    }
}
