/*
 * Declares the integer codes the rest of the program uses for configuration choices, document and
 * party kinds, setup keys, chart options and screen control identifiers. Each type is an
 * int-backed enum with no behavior of its own, so the meaning sits entirely in the numeric values,
 * and any stored or exchanged integer form depends on those values staying fixed. Many enums pair
 * a -1 LANRERIANotApplicable member with a separate 0 member. Several others start at 1 or skip
 * numbers, which leaves their default value of 0, or the skipped numbers, without a name.
 */
using SmartAssembly.Attributes;

namespace ObmeNia
{
    /// <summary>
    /// Because -1 is the not-applicable marker, a zero-initialized field of this type reads as
    /// Item, not as not applicable; code that relies on the default gets Item unless it sets -1 on
    /// purpose.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACostSheetItemSelectionBasedOn
    {
        LANRERIANotApplicable = -1,
        Item = 0,
        PickAndPack = 1
    }

    /// <summary>
    /// No member has an initializer, so C# numbers them in order from zero: Self is 0, Mall 1 and
    /// CashCounter 2. Inserting or reordering a member shifts every later value and changes what
    /// any stored integer maps back to.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACounterCollectionBy
    {
        Self,
        Mall,
        CashCounter
    }

    /// <summary>
    /// Also numbered implicitly, 0 to 3, so NotAllowed is the default value; the same
    /// shift-on-insert rule applies as for any enum without explicit values.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACounterExchange
    {
        NotAllowed,
        WithNetPositive,
        NegativewithCashRefund,
        NegativewithCreditNote
    }

    /// <summary>
    /// As with the other -1 enums, an unset value is NotRequired (0), which differs from
    /// LANRERIANotApplicable (-1); a check for not applicable must test -1, not 0.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAuthorizationRequiredOption
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        AllVoucher = 1,
        ExceptionOnly = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACostSheetDetailFillOption
    {
        LANRERIANotApplicable = -1,
        None = 0,
        BOM = 1,
        DynamicBOM = 2
    }

    /// <summary>
    /// Index1 to Index10 carry the values 1 to 10, so casting an index member to int gives its
    /// position directly, for example Index7 is 7. NotRequired at 0 and -1 fall outside that 1 to
    /// 10 range.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACostSheetBuyerAttributeIndex
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        Index1 = 1,
        Index2 = 2,
        Index3 = 3,
        Index4 = 4,
        Index5 = 5,
        Index6 = 6,
        Index7 = 7,
        Index8 = 8,
        Index9 = 9,
        Index10 = 10,
    }



    /// <summary>
    /// Values 1 to 8 each name one dimension, and None at 0 is also what a default-initialized
    /// field holds.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAuthorizationAttribute
    {
        None = 0,
        Branch = 1,
        Brand = 2,
        Division = 3,
        Department = 4,
        Project = 5,
        ClassificationCode = 6,
        ItemGroup = 7,
        Godown = 8,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAuthorizationAlert
    {
        None = 0,
        Mail = 1,
        SMS = 2,
    }


    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAutoFillRequisitionLevel
    {
        LANRERIANotApplicable = -1,
        NoMerging_Split = 0,
        Style_Order_OrderRemark = 1,
        Style_Order_Combo = 2,
        Style_Order = 3,
        StyleOnly = 4,
        OrderOnly = 5,
        Style_Combo = 6
    }

    /// <summary>
    /// The default value 0 is CreditNegativeSign, so unless set otherwise the first of the three
    /// display styles is used.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABalanceFigure
    {
        CreditNegativeSign = 0,
        CreditBracket = 1,
        DrCrSymbol = 2,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABankGuaranteeAction
    {
        Renew = 0,
        Released = 1,
        Unreleased = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABankGuaranteeAgainst
    {
        FixDeposit = 0,
        Others = 1,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABankGuaranteeStatus
    {
        Released = 0,
        Active = 1,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABankOnlinePayment
    {
        NotRequired = 0,
        OTPBased = 1,
        NonOTPBased = 2,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABankRecoClearingDateType
    {
        ClearedDate = 0,
        UnClearedDate = 1,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABankReconciallationOption
    {
        Manual = 0,
        ThroughBankStatement = 1,
    }

    /// <summary>
    /// Numbering starts at 1, so default(LANRERIABarcodeType) and any unset field hold 0, which
    /// names no member. Enum.IsDefined returns false for 0, and ToString gives "0".
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABarcodeType
    {
        Box = 1,
        Packet = 2,
        Pcs = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABatchMfgExpDateFormat
    {
        MMYY = 0,
        DDMMYY = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABillOfMaterialOption
    {
        NotRequired = 0,
        MultipleRM = 1,
        SingleRM = 2
    }

    /// <summary>
    /// Valid values are 1 to 4; as with any enum that starts at 1, a zero-initialized value is not
    /// one of the members.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABillOutstandingType
    {
        Bill = 1,
        BillDeduction = 2,
        Payment = 3,
        PaymentAdhoc = 4
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABillSetupAddDeduct
    {
        Addition = 0,
        Deduction = 1,
        Floating = 2,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABillSetupDocumentType
    {
        Sales = 0,
        Purchase = 1,
        ServiceOut = 2,
        ServiceIn = 3,
        POSSales = 4,
        Transporter = 5
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABillSetupRateMapping
    {
        DocumentWiseRate = 0,
        ItemWiseRate = 1,
        PartyWiseRate = 2,
        DocumentWiseFixValue = 3,
        ItemWiseFixValue = 4,
        PartyWiseItemLevelRate = 5
    }

    /// <summary>
    /// Each member's value equals the number in its name, so (int)Three is 3, and any integer from
    /// 0 to 5 casts back to a named member.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABillSetupRoundOff
    {
        Zero = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5
    }

    /// <summary>
    /// -1 sits apart from ColorSize at 0, so a field left at its default reads as ColorSize rather
    /// than as not applicable.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABillingLevel
    {
        LANRERIANotApplicable = -1,
        ColorSize = 0,
        Color = 1,
        Size = 2,
        ItemOnly = 3,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABlockDocumentForChange
    {
        LANRERIANotApplicable = -1,
        None = 0,
        Processed = 1,
        PartiallyProcessed = 2
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABloodGroup
    {
        A = 0,
        B = 1,
        APlus = 2,
        BPlus = 3,
        OPlus = 4,
        ONeg = 5,
        ABPlus = 6
    }



    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIALorveTroInputQty
    {
        PCs = 0,
        Packet = 1,
        Box = 2,
        Dozen = 3,
        Loose = 4
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABodyCurve
    {
        None = 0,
        Slight = 1,
        Demy = 2,
        Bold = 3,
        Supreme = 4
    }

    /// <summary>
    /// NA at 0 and LANRERIANotApplicable at -1 are distinct values, and Both is a member of its own
    /// at 3, not a combination of the two members before it.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABranchDivisionAccountPosting
    {
        LANRERIANotApplicable = -1,
        NA = 0,
        Branchwise = 1,
        Divisionwise = 2,
        Both = 3,
    }

    /// <summary>
    /// Implicitly numbered 0 to 5 in declaration order, with Store as the default; the trailing
    /// comma after RegionalOffice is legal and adds no member.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABranchType
    {
        Store,
        HeadOffice,
        WareHouse,
        Common,
        ExciseUnit,
        RegionalOffice,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABranchWarehouseLevel
    {
        LANRERIANotApplicable = -1,
        DocumentLevel = 0,
        LineLevel = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABranchWarehouseType
    {
        Branch = 0,
        Warehouse = 1
    }

    /// <summary>
    /// Implicitly numbered 0 to 3, so FlatRate is the default.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABrokerageType
    {
        FlatRate,
        TotalAreaslab,
        TotalUnitSlab,
        TotalAmount
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABudgetConfiguration
    {
        NotRequired = 0,
        Warning = 1,
        StopAtLimit = 2,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABudgetOption
    {
        None = 0,
        Ledger = 1,
        LedgerSubLedger = 2,
        Monthly = 3,
        Quarterly = 4,
        Yearly = 5,
        Weekly = 6,
        /// <summary>
        /// These ten members have no initializers, so they continue from Weekly = 6: Attribute1 is
        /// 7 and Attribute10 is 16. Changing Weekly, or inserting a member before them, moves all
        /// ten values.
        /// </summary>
        Attribute1, Attribute2, Attribute3, Attribute4, Attribute5, Attribute6, Attribute7, Attribute8, Attribute9, Attribute10
    }

    /// <summary>
    /// Values are sparse: 1 and 3 have no name, so casting either integer gives an undefined value
    /// that ToString renders as a number.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABusinessAdmin
    {
        None = 0,
        Business = 2,
        Admin = 4,
        InventoryToAssetBusiness = 5,
        InventoryToAssetAdmin = 6
    }

    /// <summary>
    /// Members carry fixed codes in the 2000s rather than positions, with Common at 0 declared
    /// last. The declaration order differs from the numeric order, since Prospect 2097 follows
    /// CRMCustomerRE 2112. Enum.GetValues returns the members sorted by value, with Common first.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABusinessPartnerType
    {
        Customer = 2007,
        Vendor = 2011,
        Jobber = 2012,
        Transporter = 2028,
        Agent = 2063,
        CRMCustomerPOS = 2069,
        CRMCustomerRE = 2112,
        Prospect = 2097,
        Common = 0
    }

    /// <summary>
    /// No member has the value 6, so the defined values run 0 to 5 and then 7 to 10.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIABusinessVertical
    {
        Trading = 0,
        Manufacturing = 1,
        RealEstate = 2,
        Retail = 3,
        GarmentManufacturing = 4,
        Contracting = 5,
        CardBoard = 7,
        CableAndWireDrawing = 8,
        ElectroPlating = 9,
        GarmentSneakerProduction = 10,
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACampaignType
    {
        OnBill = 0,
        PromoCode = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACardPointSystem
    {
        Flat = 0,
        Slab = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACardPointsRound
    {
        Zero = 0,
        One = 1,
        Two = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACarryMultiDetailInfoFromParent
    {
        LANRERIANotApplicable = -1,
        No = 0,
        Document = 1,
        PendingOnly = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACartonPrefixBasedOn
    {
        LANRERIANotApplicable = -1,
        PartyBased = 0,
        ItemBased = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACashDiscountOn
    {
        BillAmount = 0,
        TaxableAmount = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACashDiscountOnBill
    {
        OnPayment = 0,
        ThroughCreditNote = 1,
        NotRequired = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACertificationType
    {
        Metal = 0,
        Diamond = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAChartType
    {
        Bar = 0,
        Pie = 1,
        Line = 2,
        Bar2 = 3
    }

    /// <summary>
    /// Numbering starts at 10, so 0 to 9, including the default value, have no name.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAChartWidgetParameterInfoType
    {
        ReportId = 10,
        ViewId = 11,
        CompanyID = 12
    }

    /// <summary>
    /// Fail is 1 and Pass is 2, so a zero-initialized status is neither and has to be set before it
    /// can be tested against either member.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACheckingStatus
    {
        Fail = 1,
        Pass = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAChemExeOrderType
    {
        SemiFinish = 0,
        Finish = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAChemQCStatus
    {
        OK = 0,
        Reject = 1,
        ReWork = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAChildPartPlanningMRP
    {
        ChildPart = 0,
        TradingFinishItems = 1,
        RawMaterial_BOP_BOMBased = 2,
        RawMaterial_BOP_ConsumptionBased = 3,
        FinishProduct_ProductionFinishItem = 4
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAChronologyInBatchIssue
    {
        NotRequired = 0,
        Message = 1,
        Stop = 2
    }
    /// <summary>
    /// The explicit int base is already the default underlying type, so this enum stores and casts
    /// like the others here, with -1 as the not-applicable value.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCABOMAttributeOption : int
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        Finish = 1,
        RawMaterial = 2,
        Both = 3
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCABOMBasedAutoRMConsumption : int
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        Auto = 1,
        Mannual = 2
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCABOMPurchaseType : int
    {
        SameItem = 0,
        RawMaterial = 1
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAutoDebitNoteFor
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        ShortQty = 1,
        ExcessRate = 2,
        Both = 3,
    }

    /// <summary>
    /// None has no initializer but is declared first, so its value is 0; the remaining members are
    /// explicit from 1 to 10, ending with PreSave at 10.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAutoFire
    {
        None,
        New = 1,
        Update = 2,
        NewAndUpdate = 3,
        Approval = 4,
        Cancel = 5,
        ForceClose = 6,
        EInvoice = 7,
        EWay = 8,
        UTRUpdate = 9
        , PreSave = 10
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAutoManual
    {
        NotRequired = 0,
        Auto = 1,
        Manual = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAxis
    {
        XAxis = 0,
        YAxis = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACityType
    {
        Metro = 0,
        NonMetro = 1
    }

    /// <summary>
    /// Here Manual is 0 and therefore the default, while in LANRERIAAutoManual 0 is NotRequired and
    /// Manual is 2. An integer from one of these enums does not carry the same meaning when cast to
    /// the other.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACodeAutoMannual
    {
        Manual = 0,
        Auto = 1,
        AlphaNumericManual = 2,
        AlphaNumericAuto = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACodeCalculatorBasedOn
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        AttributeBased = 1,
        ParentBased = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAColumnAlignment
    {
        Left = 0,
        Right = 1,
        Center = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACommissionType
    {
        PerQuantity = 0,
        Amount_Per = 1,
        Taxable = 2,
        BillAmount = 3
    }

    /// <summary>
    /// The days run Sunday 1 to Saturday 7, one above System.DayOfWeek, which runs Sunday 0 to
    /// Saturday 6. A direct cast is off by one: DayOfWeek.Friday is 5, which here is Thursday, so a
    /// conversion needs to add 1.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACommonWeeklyOff
    {
        None = 0,
        Sunday = 1,
        Monday = 2,
        Tuesday = 3,
        Wednesday = 4,
        Thursday = 5,
        Friday = 6,
        Saturday = 7
    }

    /// <summary>
    /// Codes start at 1 and skip 10 to 13 and 15. Casting the default 0, or any skipped code, gives
    /// an unnamed value.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACompanyConfigType
    {
        VersionInfo = 1,
        PasswordPolicyInfo = 2,
        CustomerID = 3,
        CompanySiteSetup = 4,
        DesktopClientVersion = 5,
        AndroidClientVersion = 6,
        DesktopClientVersionPath = 7,
        AndroidClientVersionPath = 8,
        CustomizationFor = 9,

        /// <summary>
        /// Value 14 is set explicitly after the gap; without its initializer this member would take
        /// 10, one above CustomizationFor.
        /// </summary>
        ZenbenorZsalesInfo = 14,

        TelrerexWeightFilePath = 16,
        GSP_URL = 17,
        TelrerexPOSBaseURL = 18,
    }

    /// <summary>
    /// The codes are explicit and ascend from 1 to 166, with 19 and 139 to 144 left unnamed. A
    /// member that has the same name in LANRERIACompanyConfigType does not share its value:
    /// CustomizationFor is 138 here and 9 there, so the two enums cannot be exchanged by name or by
    /// value.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACompanyDivisionSetupType
    {
        UseLogDisplay = 1,
        ManageDocumentHistory = 2,
        MultiLanguage = 3,
        BusinessVertical = 4,
        ExpenseBudget = 5,
        PostUnAuthorizedFinancialTransaction = 6,
        BaseCurrency = 7,
        PartyCreditDaysCheckingBasedOn = 8,
        BankReceiptPaymentAsJournal = 9,
        SalesTeamReportingRequired = 10,
        PartyAdvanceControlThroughOrder = 11,
        ManagePartyReconciliation = 12,
        RevenueBudget = 13,


        UseRollingMillProduction = 14,
        UseLCCustomer = 15,
        UseLCVendor = 16,
        TemplateBasedDiscountStructureInSales = 17,
        VehicleGateEntry = 18,

        SurchargeApplicable = 20,
        SalesTaxCodeMappingBasedOn = 21,
        PurchaseTaxCodeMappingBasedOn = 22,
        ReduceRateByTaxRateInSales = 23,
        ReduceRateByTaxRateInPurchase = 24,
        AdditionalTaxRateComponent = 25,
        ServiceInTaxCodeMappingBasedOn = 26,
        ServiceOutTaxCodeMappingBasedOn = 27,
        POSSalesTaxCodeMappingBasedOn = 28,
        ExciseApplicable = 29,
        ExciseType = 30,
        TDSApplicable = 31,
        ServiceTaxApplicable = 32,
        TCSTaxApplicable = 33,
        ReduceRateByExciseRateInSales = 34,
        ReduceRateByExciseRateInPurchase = 35,

        SwachBharatCessComponent = 36,
        KrishiVikasCessComponent = 37,
        TDSRoundOff = 38,

        InventoryLevel = 39,
        LookupPriority = 40,
        UseUPC = 41,
        InventoryGLAccounts = 42,
        StockCostingLevel = 43,
        SalesGLAccounts = 44,
        MinimumreorderLevel = 45,
        ItemExtraFields = 46,
        ItemAttributesBasedOn = 47,
        ItemSDAttributeBasedOn = 48,
        ItemMDAttributeBasedOn = 49,

        PurchaseGLAccounts = 50,
        InwardRateOn = 51,
        OutwardRateOn = 52,
        ServiceInwardType = 53,
        ServiceOutwardType = 54,
        CosGLAccounts = 55,
        StockChecking = 56,
        UseMultiDetailAsSerialNumber = 57,
        BrandWiseDocument = 58,
        LookupLength = 59,

        PostUnAuthorizedStockTransaction = 60,

        ServiceInwardGLAccountsBy = 61,
        ServiceOutwardGLAccountsBy = 62,
        IntegrateInventoryWithFinance = 63,
        SecondarySaleRegistration = 64,
        UseWarrantySystem = 65,
        ChronologyInSerialIssue = 66,
        StockValuationMethod = 67,
        QuantityConversion = 68,
        StockCheckingItemLevel = 69,
        ItemBalanceDisplayConfig = 70,
        ItemRateDecimal = 71,
        PlantCapacityPerDayBasedOn = 72,
        ItemBalanceConfig = 73,

        CartonWiseIssueDetail = 74,
        POSOrderBooking = 75,
        MarkupRateRoundOff = 76,
        WHGroupRequired = 77,
        CustomerItemGroupBrandBinding = 78,
        PartyLookupPriority = 79,
        IQCBasedOn = 80,
        QualityParameterBasedOn = 81,
        IssueSFGOnPackagingLine = 82,
        KitBasedMaterialHandling = 83,
        MinimumReorderItemLevel = 84,
        SkipActiveOrderCheckingOn = 85,
        PurchaseExtraCostAllocationMethod = 86,

        UseBinQC = 87,
        UpdateSalesInAlignBooks = 88,

        POSMarkup = 89,
        REServiceTaxSpecialRate_Area = 90,
        REServiceTaxSpecialRate_Amount = 91,
        REVATSpecialRate_Area = 92,
        REVATSpecialRate_Amount = 93,
        REPostFinancialOnDue = 94,
        UseKNP = 95,
        GenerateMultiDetailUPC = 96,
        StyleDetailAtCompLevel = 97,


        UseLayerCard = 98,
        BuyerOrderBasedStock = 99,
        AlignBooksBaseURL = 100,
        AlignBooksUserName = 101,
        AlignBooksPassword = 102,
        AlignBooksAPIKey = 103,
        AlignBooksCutOffDate = 104,
        MultipleCurrency = 105,
        ConsolidationCurrency = 106,
        TimeFormat = 107,
        DateStyle = 108,
        DateSeparator = 109,

        NegativeAmountReverseTransaction = 110,
        WareHouseApplicable = 111,
        BillWiseOutstanding = 112,
        BalanceDisplayType = 113,
        BillWiseOutstandingAt = 114,
        BillsOSAllowNegativeAdjustment = 115,
        BarcodeDefaultSuffixCharacter = 116,
        MaxCashPayment = 117,
        SeperateDBForLog = 118,
        DefaultGLDivisionWise = 119,
        ApplyPartyTypeWiseUserRight = 120,
        ObritiaFinanceSecuritykey = 121,
        ManageTimeLog = 122,
        CashDiscountOnBill = 123,
        ManageSecondarySales = 124,
        GSTEffectiveFrom = 125,
        WebServiceURL = 126,
        MobiKwikProcessURL = 127,
        MobiKwikMID = 128,
        MobiKwikMerchantName = 129,
        MobiKwikSecretKey = 130,
        MobiKwikSIEnabled = 131,
        AllowSameSeriesInMultipleDocument = 132,
        MailServer = 133,
        SMSServer = 134,
        SenderID = 135,
        MailPassword = 136,
        MailVia = 137,
        CustomizationFor = 138,

        TransporterRateAttribute = 145,
        TransporterRateQty = 146,
        BankReconciallationOption = 147,
        AlignBooksItemLevel = 148,
        AlignBooksEnterpriseID = 149,
        AlignBooksCompanyID = 150,
        AlignBooksUserID = 151,


        //Serial Port
        SerialPort_PortName = 152,
        /// <summary>
        /// The serial-port settings occupy one contiguous block of keys from 152 to 160.
        /// </summary>
        SerialPort_BaudRate = 153,
        SerialPort_Parity = 154,
        SerialPort_DataBits = 155,
        SerialPort_StopBits = 156,

        SerialPort_ReadTimeout = 157,
        SerialPort_WriteTimeout = 158,

        SerialPort_RtsEnable = 159,
        SerialPort_DtrEnable = 160,

        TransportationRateBasedOn = 161,
        BatchwiseInventory = 162,
        BatchMfgExpDateFormat = 163,


        /// <summary>
        /// These are the highest keys, 164 to 166. A new key added without an initializer after
        /// WhatsAppPassword would take 167.
        /// </summary>
        WhatsAppURL =164,
        WhatsAppUserName =165,
        WhatsAppPassword = 166

    }

    /// <summary>
    /// The codes are sparse: 4, 6 and 7 have no name, so InventoryConfiguration at 5 is followed
    /// directly by RealEstateConfiguration at 8.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACompanyGenralSetupSubType
    {
        None = 0,
        GeneralConfiguration = 1,
        VATSalesTaxConfiguration = 2,
        OtherTaxConfiguration = 3,
        InventoryConfiguration = 5,
        RealEstateConfiguration = 8,
        GarmentConfiguration = 9,
        AlignBooksIntegration = 10
    }



    /// <summary>
    /// Only the codes 1 to 3 are named; a zero-initialized value matches none of them.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACompanyGenralSetupType
    {
        CompanyGeneralSetup = 1,
        CompanyDivisionSetup = 2,
        ConpanySiteSetup = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACompanyLicRequestStatus
    {
        Pending = 0,
        Approved = 1,
        Rejected = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAConsolidationLevel
    {
        Overall = 0,
        Godown = 1,
        Branch = 2,
        Division = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAControlMode
    {
        Itemwise = 0,
        Documentwise = 1
    }

    /// <summary>
    /// The explicit values run 0 to 41 in declaration order with no gaps. The PartyInfo_ and
    /// Logistic_ prefixes group members by name only; the values themselves carry no grouping.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAControlNames
    {
        Division = 0,
        Branch = 1,
        Warehouse = 2,
        Division2 = 3,
        Branch2 = 4,
        Warehouse2 = 5,
        VoucherDate = 6,
        PartyReferenceNo = 7,
        PartyReferenceDate = 8,
        Party = 9,
        SubParty = 10,
        ClassificationCode = 11,
        Currency = 12,
        ConversionRate = 13,
        Narration = 14,
        PartyInfo_Address = 15,
        PartyInfo_DeliveryAddress = 16,
        PartyInfo_PaymentMode = 17,
        PartyInfo_CreditDays = 18,
        PartyInfo_ContactPerson = 19,
        PartyInfo_PayTerms = 20,
        PartyInfo_DeliveryState = 21,
        Logistic_Destination = 22,
        Logistic_DispatchMode = 23,
        Logistic_DocumentThrough = 24,
        Logistic_Transpoter = 25,
        Logistic_TranspotationCharges = 26,
        Logistic_TransportAmount = 27,
        Logistic_VehicleEntryNo = 28,
        Logistic_VehicleNo = 29,
        Logistic_VehicalCategory = 30,
        Logistic_DeliveryPriority = 31,
        Logistic_Distance = 32,
        Logistic_EwayBillNo = 33,
        Logistic_EwayBillDate = 34,
        Logistic_MarineInsuranceNo = 35,
        Logistic_PortOfLoading = 36,
        Logistic_PortOfDistance = 37,
        Logistic_VolumeWeight = 38,
        Logistic_TotalGrossWeight = 39,
        Logistic_TotalNetWeight = 40,
        Logistic_LicenseNo = 41
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAControlShift
    {
        ShiftUp = 0,
        ShiftLeft = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAControlState
    {
        Enable = 0,
        Disable = 1
    }

    /// <summary>
    /// The members have distinct values from 0 to 12 in declaration order, so each can be used
    /// directly as an int index into the same 0 to 12 range.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAControlStringSpliter
    {
        ControlText = 0,
        ControlTag = 1,
        CellText = 2,
        CellTag = 3,
        RowHandle = 4,
        RowStatus = 5,
        RowID = 6,
        ItemMDPanel = 7,
        LedgerMDPanel = 8,
        FOpeningPanel = 9,
        ControlChecked = 10,
        ControlImage = 11,

        GridRow = 12
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAControlType
    {
        Textbox = 0,
        Date = 1,
        TextList = 2
    }

    /// <summary>
    /// First to Tenth have the values 1 to 10, so the int value equals the copy's ordinal; for
    /// example (LANRERIACopyType)3 is Third. The value 0, which is also the default, has no name.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIACopyType
    {
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5,
        Sixth = 6,
        Seventh = 7,
        Eighth = 8,
        Ninth = 9,
        Tenth = 10
    }
}
