/*
 * Declares the named integer codes that the rest of the program uses for document settings, rates,
 * promotions, quantities, reports, payroll and scheduling choices. Each enum is an independent
 * value set and none references another, but several follow shared numbering habits. A -1 member
 * marks "not applicable" apart from a 0 member such as NotRequired or None, so the two must not be
 * merged. Sets that start at 1 leave the C# default value 0 without a name. Sets with implicit
 * numbering take their values from declaration order, so inserting, removing or reordering a
 * member renumbers every member after it.
 */
using SmartAssembly.Attributes;

namespace ObmeNia
{
    /// <summary>
    /// The hexadecimal literals are ordinary integers 0 to 3, so ProductionLine is also the value a
    /// new or uninitialised field of this type holds.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAProductionLineType
    {
        ProductionLine = 0x0,
        CuttingTable = 0x1,
        Assembly = 0x2,
        Packaging = 0x3
    }

    /// <summary>
    /// Two "off" states exist: -1 for not applicable and 0 for not required. The two process-based
    /// kinds are 1 and 3 with Discrete 2 between them, so a range test such as value &gt;= 1
    /// &amp;&amp; value &lt;= 2 would not select just the process-based kinds.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAProductionType
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        ProcessBasedDocumentLevel = 1,
        Discrete = 2,
        ProcessBasedItemLevel = 3
    }

    /// <summary>
    /// Numbering starts at 1, so default(LANRERIAPromoCondition) is 0, which has no name and prints
    /// as "0" from ToString.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromoCondition
    {
        NoCondition = 1,
        ValueSlabUpto = 2,
        QuantitySlabUpto = 3,
        QuantityCombo = 4,
        ValueCombo = 5
    }

    /// <summary>
    /// Offers run without gaps from 1 to 20, and there is no member for 0, so an unset field of
    /// this type matches none of them.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromoOffer
    {
        FixDiscountPercentageOnAllItems = 1,
        FixDiscountPercentageOnFirstItem = 2,
        FixDiscountPercentageOnMinimumValueItem = 3,
        FixDiscountPercentageOnMaximumValueItem = 4,
        ItemwiseDiscountPercentageOnAllItems = 5,
        AmountDiscountOnAllItems = 6,
        ItemwiseAmountDiscountOnAllItems = 7,
        AmountDiscountOnFirstItem = 8,
        BlockDiscountAmount = 9,
        FixComboPrice = 10,
        FixSalePriceofEachItem = 11,
        X_Item_GV_Free = 12,
        LoyaltyPointsBonus = 13,
        ItemwiseLoyaltyPointsBonus = 14,
        FreeScratchCard = 15,
        CashBackOnNextPurchase = 16,
        PercentageDiscountOnNextPurchase = 17,
        PercentageDiscountOnNextPurchaseOnMinValueItem = 18,
        ItemwiseFreeItem = 19,
        ItemwiseAutoItemOnDiscount = 20
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromotionAmountType
    {
        TaxableAmount = 0,
        BillAmount = 1,
        SalesValue = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromotionFor
    {
        Customer = 0,
        Salesman = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromotionPriority
    {
        AnyOne = 0,
        All = 1
    }

    /// <summary>
    /// Uses the same 0, 1 and 2 as LANRERIAQuantityLevel and as the first three members of
    /// LANRERIAQuantityAmount, so an integer cast between these types keeps the stock, pack and
    /// grand-pack meaning.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromotionQuantityType
    {
        StockQuantity = 0,
        PackQuantity = 1,
        GrandPackQuantity = 2
    }

    /// <summary>
    /// The numbering follows a fixed pattern. MiscN has the value N, for example Misc7 is 7.
    /// DiscountN has the value 10 + N, so Discount2 is 12. None is 0.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromotionReduceBillComponent
    {
        None = 0,
        Misc1 = 1,
        Misc2 = 2,
        Misc3 = 3,
        Misc4 = 4,
        Misc5 = 5,
        Misc6 = 6,
        Misc7 = 7,
        Misc8 = 8,
        Misc9 = 9,
        Misc10 = 10,
        Discount1 = 11,
        Discount2 = 12
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPromotionType
    {
        AmountUpto = 0,
        QuantityUpto = 1,
        PointsEarnedUpto = 2,
        OnAmountBasedOnCollectionDays = 3,
        OnQuantityBasedOnCollectionDays = 4
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPurchaseExtraCostAllocationMethod
    {
        AmountRatio = 0,
        QuantityRatio = 1
    }

    /// <summary>
    /// Values are sequential and do not come from the digits in the names. LP7C, for example, is 4.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAPurchaseVATType
    {
        NotRequired = 0,
        LP1 = 1,
        LP2 = 2,
        LP3A = 3,
        LP7C = 4
    }

    /// <summary>
    /// No member has an explicit value, so the members are 0 to 5 in declaration order.
    /// StockQuantity is 0 and GrossQty is 5, and a member inserted before GrossQty would shift it.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAQuantityAmount
    {
        StockQuantity,
        PackQuantity,
        GPackQuantity,
        Amount,
        NoOfPackets,
        GrossQty
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAQuantityConversion
    {
        UnitBased = 0,
        FactorBased = 1,
        SubItemFactorBased = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAQuantityInput
    {
        Quantity = 0,
        QuantityAndPack = 1,
        QuantityAndPackAndGrandPack = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAQuantityLevel
    {
        StockQty = 0,
        PackQty = 1,
        GPackQty = 2
    }

    /// <summary>
    /// Each member's value equals its quarter number, Q1 is 1 to Q4 is 4. No member has 0, so the
    /// default value of this type is not a quarter.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAQuarter
    {
        Q1 = 1,
        Q2 = 2,
        Q3 = 3,
        Q4 = 4
    }

    /// <summary>
    /// These values are not bit flags. Issue_Receipt is 3, which equals Receipt | Issue, but
    /// Receipt_Issue is 4 and RITag is 5, so testing bits would misread them.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCARINature
    {
        None = 0,
        Receipt = 1,
        Issue = 2,
        Issue_Receipt = 3,
        Receipt_Issue = 4,
        RITag = 5
    }

    /// <summary>
    /// -1 means not applicable and 0 means not required. Positive values choose which parts are
    /// checked.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCARMAvailableValidity
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        AllPart = 1,
        ChildPart = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCARMFinishRateBasedOn
    {
        LANRERIANotApplicable = -1,
        StockValuation = 0,
        MasterBased = 1,
        CalculationBased = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCARMOrderItemStatusType
    {
        Pending = 0,
        Clear = 1,
        All = 2
    }

    /// <summary>
    /// The members line up by value with FCARMProductionType for 1 to 11, for example HRSlitting 1
    /// matches HRSlitted 1 and Corrugation 11 matches Corrugated 11. At 0 they differ: here it is
    /// None, there it is HRCoil.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCARMPOperations
    {
        None = 0,
        HRSlitting = 1,
        HRPickling = 2,
        HRCutToLength = 3,
        CRRolling = 4,
        CRSlitting = 5,
        CRRewinding = 6,
        Galvanizing = 7,
        ColorCoating = 8,
        GP_CC_CutToLength = 9,
        Profiling = 10,
        Corrugation = 11
    }

    /// <summary>
    /// HRCoil takes 0, so it is the default value of this type and cannot tell "not set" apart from
    /// a real choice.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCARMProductionType
    {
        HRCoil = 0,
        HRSlitted = 1,
        HRPicklled = 2,
        HRSheets = 3,
        ColdRolled = 4,
        CRSlitted = 5,
        CRRewinding = 6,
        Galvanized = 7,
        ColorCoated = 8,
        GP_CC_Sheets = 9,
        Profiled = 10,
        Corrugated = 11
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCARMVerificationLevel
    {
        LANRERIANotApplicable = -1,
        PO = 0,
        ExecutionOrder = 1,
        FinishGood = 2,
        NoValidation = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCAROSCTLLicStatus
    {
        UnSold = 0,
        SelfUsed = 1,
        Sold = 2,
        MeisAvailed = 3
    }

    /// <summary>
    /// Both is 0 and is therefore the default. Not applicable uses -1, and NotAllowed is the
    /// highest value, 3.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARateDeviation
    {
        LANRERIANotApplicable = -1,
        Both = 0,
        Positive = 1,
        Negative = 2,
        NotAllowed = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARateItemLevelOn
    {
        Item = 0,
        SubItem = 1,
        UPC = 2,
        SDAttribute = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARatePolicy
    {
        NotRequired = 0,
        NewMRP_OldRate = 1,
        OldMRP_NewRate = 2
    }

    /// <summary>
    /// Declaring int states the same underlying type C# would use anyway. The values run without
    /// gaps from -1 to 8, and ParentDocument, not "not applicable", is the default 0.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARatePrefrence : int
    {
        LANRERIANotApplicable = -1,
        ParentDocument = 0,
        MasterBased = 1,
        StocksValuation = 2,
        LastTransactionPartyItemBased = 3,
        LastTransactionItemBased = 4,
        Markup = 5,
        CostSheetBased = 6,
        RateListFromUI = 7,
        PriceCategoryFromUI = 8
    }



    /// <summary>
    /// Both is 3, the bitwise OR of RawMaterial 1 and FinishGoods 2. The enum has no Flags
    /// attribute, though, so the combination exists only as this one named value.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARawFinishDetailOption
    {
        LANRERIANotApplicable = -1,
        None = 0,
        RawMaterial = 1,
        FinishGoods = 2,
        Both = 3
    }

    /// <summary>
    /// Both is 3, which equals Assembly 1 | Packaging 2. No member has 0.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARawMaterialType
    {
        Assembly = 1,
        Packaging = 2,
        Both = 3
    }

    /// <summary>
    /// Values run from 1 to 8. ShortQty is 8 and comes after Others, which is 7, so Others is not
    /// the highest reason.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReasonForIssueNote
    {
        SalesReturn = 1,
        PostSaleDiscount = 2,
        DeficiencyInServices = 3,
        CorrectionInInvoice = 4,
        ChangeInPOS = 5,
        FinalizationOfProvisionalAssessment = 6,
        Others = 7,
        ShortQty = 8
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReceiptIssue
    {
        Receipt = 0,
        Issue = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARecruitmentFilter
    {
        All = 0,
        Department = 1,
        SelfVacancy = 2
    }

    /// <summary>
    /// Daily is 0 here, while LANRERIASchedulerFrequencyTypeEnum gives Daily 1, so an integer cast
    /// between the two frequency enums changes the meaning.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARecurringFrequency
    {
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        OneTimeOnly = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReduceRate
    {
        No = 0,
        Yes = 1,
        OrderBased = 2
    }

    /// <summary>
    /// Never is 0 and therefore the default. The other values go from Yearly 1 to Daily 3,
    /// shortening the period as the number grows.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReinitializationType
    {
        Never = 0,
        Yearly = 1,
        Monthly = 2,
        Daily = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportComponent
    {
        Both = 0,
        OnlyChart = 1,
        OnlyGrid = 2
    }

    /// <summary>
    /// None of these members has an explicit value, so each member's value is its position counted
    /// from 0. txtDivision is 0, dtFrom is 6, cmbMonth is 63, dtFrom1 is 87 and txtWarehouseGroup
    /// is 116. Any insertion or reorder above a member changes that member's integer value and
    /// every later one.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportControl
    {
        txtDivision,
        txtRegion,
        txtBranch,
        txtWareHouse,
        txtToBranch,
        txtToWareHouse,
        dtFrom,
        dtTo,
        txtGLGroup,
        txtLedger,
        txtSubLedger,
        cmbPartyType,
        txtPartyGL,
        txtParty,
        txtSubParty,
        txtSalesExecutive,
        txtTerritory,
        cmbLevel,
        txtMainGroup,
        txtGroup,
        txtSubGroup,
        txtItem,
        txtSubItem,
        txtUPC,
        txtTarrifHeading,
        txtMisc1,
        txtMisc2,
        txtMisc3,
        txtMisc4,
        txtMisc5,
        cmbUserDefineList1,
        cmbUserDefineList2,
        cmbChkCombo1,
        cmbChkCombo2,
        txtPartyCategory,
        txtAgent,
        txtItemSubDetail1,
        txtItemSubDetail2,
        txtItemSubDetail3,
        txtItemSubDetail4,
        txtItemSubDetail5,
        txtItemSubDetail6,
        txtItemSubDetail7,
        txtItemSubDetail8,
        txtItemSubDetail9,
        txtItemSubDetail10,
        txtItemAttribute1,
        txtItemAttribute2,
        txtItemAttribute3,
        txtItemAttribute4,
        txtItemAttribute5,
        txtItemAttribute6,
        txtItemAttribute7,
        txtItemAttribute8,
        txtItemAttribute9,
        txtItemAttribute10,
        txtCurrency,
        txtTaxCode,
        txtBlock,
        txtTowerType,
        txtTower,
        txtFloor,
        txtInventoryType,
        cmbMonth,
        cmbYear,
        txtDepartment,
        txtDesignation,
        txtCategory,
        txtGrade,
        txtShift,
        txtEmployee,
        cmbSalaryWages,
        cmbEmployeeType,
        txtReportingTo,
        btnAgeing,
        txtBrand,
        txtFromAmount,
        txtToAmount,
        txtMiscTextBox1,
        txtMiscTextBox2,
        txtMiscTextBox3,
        txtMiscTextBox4,
        txtMiscTextBox5,
        txtProject,
        txtWorkOrder,
        txtSite,
        txtExtraOnTop1,
        dtFrom1,
        dtTo1,
        txtEmployeeAttrib,
        cmbchkStatusDoc,
        cmbchkStatusAuth,
        chkSkipZeroBalance,
        cmbCombo1,
        cmbCombo2,
        txtDepartmentSection,
        cmbCombo3,
        txtItemType,
        cmbchkItemBusinessType,
        cmbChkCombo3,
        cmbChkCombo4,
        chkCheck1,
        chkCheck2,
        chkCheck3,
        chkCheck4,
        chkCheck5,
        txtDescriptionCodeLike,
        txtProjectActivity,
        txtCostCenter,
        txtMDAttribute1,
        txtMDAttribute2,
        txtMDAttribute3,
        txtMDAttribute4,
        txtMDAttribute5,
        txtToDivision,
        cmbChkCombo5,
        txtWarehouseGroup
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportDesignMode
    {
        QueryBased = 0,
        SchemaBased = 1,
        ViewBased = 2
    }

    /// <summary>
    /// Values 0 to 3 go from a fixed report to the combined column-wise and row-wise drill.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportDrillType
    {
        FixedReport = 0,
        RowWiseReport = 1,
        ColumWiseReport = 2,
        ColumWiseRowEiseReport = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportFilterSelectionOption
    {
        Single = 0,
        Multiple = 1,
        SingleWithCompulsory = 2
    }

    /// <summary>
    /// Implicit numbering gives Party 0 through Others 24. Adding a member before Others moves
    /// Others to a new integer.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportLauncherValueType
    {
        Party,
        Branch,
        Division,
        Date,
        RowID,
        DetItem,
        DetSubItem,
        DetParty,
        DetAttribute1,
        DetAttribute2,
        DetAttribute3,
        DetAttribute4,
        DetAttribute5,
        DetAttribute6,
        DetAttribute7,
        DetAttribute8,
        DetAttribute9,
        DetAttribute10,
        DetItemUniqueSerialNo,
        DetWarehouse,
        DetSubParty,
        DetSalesman,
        DetParentDetail,
        DetGarndParentDetail,
        Others
    }

    /// <summary>
    /// IN is 0 and is the default operator. The numbers do not follow any order by strictness, for
    /// example LessThanEqualTo is 1 and Less is 4.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportOperator
    {
        IN = 0,
        LessThanEqualTo = 1,
        GreaterThanEqualTo = 2,
        Greater = 3,
        Less = 4,
        EqualsTo = 5,
        NotEqual = 6,
        All = 7,
        Like = 8
    }

    /// <summary>
    /// The suffix is the base-36 digit of the value. PARAM1 to PARAM9 are 1 to 9, PARAM_A is 10 and
    /// PARAM_Z is 35. No member has 0.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportParam
    {
        LANRERIA_REPORT_PARAM1 = 1,
        LANRERIA_REPORT_PARAM2 = 2,
        LANRERIA_REPORT_PARAM3 = 3,
        LANRERIA_REPORT_PARAM4 = 4,
        LANRERIA_REPORT_PARAM5 = 5,
        LANRERIA_REPORT_PARAM6 = 6,
        LANRERIA_REPORT_PARAM7 = 7,
        LANRERIA_REPORT_PARAM8 = 8,
        LANRERIA_REPORT_PARAM9 = 9,
        LANRERIA_REPORT_PARAM_A = 10,
        LANRERIA_REPORT_PARAM_B = 11,
        LANRERIA_REPORT_PARAM_C = 12,
        LANRERIA_REPORT_PARAM_D = 13,
        LANRERIA_REPORT_PARAM_E = 14,
        LANRERIA_REPORT_PARAM_F = 15,
        LANRERIA_REPORT_PARAM_G = 16,
        LANRERIA_REPORT_PARAM_H = 17,
        LANRERIA_REPORT_PARAM_I = 18,
        LANRERIA_REPORT_PARAM_J = 19,
        LANRERIA_REPORT_PARAM_K = 20,
        LANRERIA_REPORT_PARAM_L = 21,
        LANRERIA_REPORT_PARAM_M = 22,
        LANRERIA_REPORT_PARAM_N = 23,
        LANRERIA_REPORT_PARAM_O = 24,
        LANRERIA_REPORT_PARAM_P = 25,
        LANRERIA_REPORT_PARAM_Q = 26,
        LANRERIA_REPORT_PARAM_R = 27,
        LANRERIA_REPORT_PARAM_S = 28,
        LANRERIA_REPORT_PARAM_T = 29,
        LANRERIA_REPORT_PARAM_U = 30,
        LANRERIA_REPORT_PARAM_V = 31,
        LANRERIA_REPORT_PARAM_W = 32,
        LANRERIA_REPORT_PARAM_X = 33,
        LANRERIA_REPORT_PARAM_Y = 34,
        LANRERIA_REPORT_PARAM_Z = 35
    }

    /// <summary>
    /// Only SaveNew is numbered explicitly. The rest follow as Update 1, Delete 2, SetAsDefault 3
    /// and Views 4.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAReportsContextMenuEnum
    {
        SaveNew = 0,
        Update,
        Delete,
        SetAsDefault,
        Views
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARequitionStatus
    {
        Pending = 0,
        Approved = 1,
        Rejected = 2,
        OnHold = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAResidentStatus
    {
        NRI = 0,
        PIO = 1,
        Foreigner = 2,
        Resident = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAResignTerminateStatus
    {
        Accepted = 0,
        Rejected = 1,
        UnderConsideration = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAResignTerminateType
    {
        Terminate = 0,
        Resign = 1,
        Retire = 2,
        SpotResignation = 3,
        Absconding = 4,
        AskedToLeave = 5
    }

    /// <summary>
    /// Project is set to 1 and the rest count up from it: Supervisor 2, Manager 3, WorkOrder 4,
    /// Site 5, Status 6. The default 0 has no name.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAResources
    {
        Project = 1,
        Supervisor,
        Manager,
        WorkOrder,
        Site,
        Status
    }

    /// <summary>
    /// -1 is not applicable and DontAllow 0 is the default. AllowWithMessage 2 allows the action
    /// with a message.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARestrictAction
    {
        LANRERIANotApplicable = -1,
        DontAllow = 0,
        Allow = 1,
        AllowWithMessage = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARetailTax
    {
        Retail = 0,
        Tax = 1
    }

    /// <summary>
    /// -1 and 0 are separate states, "not applicable" and "no retrieval". Only FirstParentDocument
    /// 1 names a source.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARetrievalDocInfoType
    {
        LANRERIANotApplicable = -1,
        NoRetrieval = 0,
        FirstParentDocument = 1
    }

    /// <summary>
    /// The first three members are implicitly 0, 1 and 2, and QuantityFieldName is set to 4. Value
    /// 3 has no name, and ToString on it returns "3".
    /// </summary>
    public enum LANRERIARetrievalInfoType
    {
        ParentTableName,
        DetailTableName,
        VoucherIDFieldInDetailTable,
        QuantityFieldName = 4
    }

    /// <summary>
    /// -1 is not applicable, 0 not required, and 1 and 2 choose item-level or multi-detail-level
    /// checking.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARevalidateBalanceOnSave
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        ItemLevel = 1,
        MultiDetailLevel = 2
    }

    /// <summary>
    /// Declaration order does not match the numbers. Master rights use 2 to 4 and 17 to 20,
    /// transaction rights are scattered from 5 to 24, and TransactionCancel 7 is declared after
    /// TransactionPrint 8. Every value from 1 to 24 is used except 12. Enum.GetValues returns
    /// members sorted by value, not in this order.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARightTypeMaster
    {
        AdminAllowed = 1,
        MasterNew = 2,
        MasterModify = 3,
        MasterDelete = 4,
        MasterPrint = 17,
        MasterExport = 18,
        MasterMessage = 19,
        MasterView = 20,
        TransactionNew = 5,
        TransactionModify = 6,
        TransactionPrint = 8,
        TransactionCancel = 7,
        TransactionForceClose = 13,
        TransactionRestore = 14,
        TransactionExport = 15,
        TransactionMessage = 16,
        TransactionView = 21,
        TransactionDelete = 22,
        TransactionCopy = 24,
        ReportView = 9,
        ReportPrint = 10,
        ReportExport = 11,
        ReportModification = 23
    }

    /// <summary>
    /// None is 0. Upper, Lower and Actual select the rounding direction by name only.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARoundOFF
    {
        None = 0,
        Upper = 1,
        Lower = 2,
        Actual = 3
    }

    /// <summary>
    /// The values are positions, not rounding units. Casting gives Ten 2, Tenth 3, Hundred 4 and
    /// Thousands 6, so the integer cannot be used as the multiple to round to.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARoundOffOption
    {
        LANRERIANotApplicable = -1,
        None = 0,
        One = 1,
        Ten = 2,
        Tenth = 3,
        Hundred = 4,
        Hundredth = 5,
        Thousands = 6
    }

    /// <summary>
    /// The row status.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIARowStatus
    {
        /// <summary>
        /// The nothing.
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// The new.
        /// </summary>
        New = 1,

        /// <summary>
        /// The updated.
        /// </summary>
        Updated = 2,

        /// <summary>
        /// The deleted.
        /// </summary>
        Deleted = 3,

        /// <summary>
        /// The undeleted.
        /// </summary>
        UnDeleted = 4
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCASDAttributeBehaviourForUI
    {
        SkippingAndDefaultNotRequired = 0,
        SkipAllAttributeForAllGroup = 1,
        SkipOrDefaultSelectedAttributeForAllGroup = 2,
        GroupWiseDefaultAttribute = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCASMSEmail
    {
        None = 0,
        Client = 1,
        Server = 2
    }

    /// <summary>
    /// Others takes 0 and so is the default component type. The named components run 1 to 7.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASalaryComoponentType
    {
        Others = 0,
        Conveyance = 1,
        Medical = 2,
        LTA = 3,
        Gratuity = 4,
        HRA = 5,
        Basic = 6,
        PLI = 7
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASalaryWages
    {
        Salary = 0,
        Wages = 1,
        Both = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASalePurchaseTax
    {
        GST = 0,
        VAT = 1,
        NotApplicable = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASalePurchaseType
    {
        None = 0,
        Sales = 1,
        Purchase = 2,
        Material = 3
    }

    /// <summary>
    /// Values are sequential and do not follow the digits in the codes. LS4B is 5, LS4C is 6 and
    /// LS5 is 7.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASaleVATType
    {
        NotRequired = 0,
        LS1_CentralSales = 1,
        LS2A_CentralSales_DocumentTransfer = 2,
        LS3_ImportedMaterialSale = 3,
        LS4A_ExportSale_Section5 = 4,
        LS4B_ExportSaleOtherthanTableA = 5,
        LS4C_ExportSale_Section5 = 6,
        LS5_UNBodiesSale = 7
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASalesmanAgentCommissionTemplateBasedOn
    {
        ItemGroup = 0,
        Brand = 1,
        Party = 2
    }

    /// <summary>
    /// Qty 0 is the default basis. The three amount-based bases are 1 to 3.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASalesmanAgentCommissionTemplateCommissionOn
    {
        Qty = 0,
        Amount = 1,
        Taxable = 2,
        BillAmount = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASalesmanType
    {
        None = 0,
        Salesman = 1,
        AreaSalesman = 2,
        RegionalSalesman = 3,
        ZonalSalesman = 4,
        NationalSalesman = 5
    }

    /// <summary>
    /// The recursive variants are their non-recursive counterparts plus 2. BOMBased 1 becomes
    /// BOMBasedRecursive 3, and DynamicBOMBased 2 becomes DynamicBOMBasedRecursive 4.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASaveRawMaterialReqBasedOn
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        BOMBased = 1,
        DynamicBOMBased = 2,
        BOMBasedRecursive = 3,
        DynamicBOMBasedRecursive = 4
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAScheduleType
    {
        Fixed = 0,
        Open = 1,
        OpenWithSeperateSchedule = 2
    }

    /// <summary>
    /// None 0 is separate from Pending 1, so a default-valued status is not treated as waiting.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASchedulerExecutionStatusType
    {
        None = 0,
        Pending = 1,
        Processed = 2,
        Failed = 3
    }

    /// <summary>
    /// None is 0. FixedDates is 4, after the calendar periods Daily 1, Weekly 2 and Monthly 3.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASchedulerFrequencyTypeEnum
    {
        None = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        FixedDates = 4
    }

    /// <summary>
    /// None is 0. MTD, QTD and YTD are 1 to 3, and ForDays is 4.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASchedulerReportPeriodType
    {
        None = 0,
        MTD = 1,
        QTD = 2,
        YTD = 3,
        ForDays = 4
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASchedulerType
    {
        Report = 0,
        SMS = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASecondarySaleRegistration
    {
        NotRequired = 0,
        Summary = 1,
        Detail = 2
    }

    /// <summary>
    /// Distributer is 0 and therefore the default party type.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASecondarySalesDistributerType
    {
        Distributer = 0,
        Retailer = 1,
        Consignee = 2
    }

    /// <summary>
    /// Values run 0 to 3, with Desktop as the default client type.
    /// </summary>
    public enum LANRERIAServiceClientType
    {
        Desktop = 0,
        Web = 1,
        Mobile = 2,
        HHD = 3
    }

    /// <summary>
    /// CreditNote is 0 and so is the default. SRN is 1.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceCreditNoteSRN
    {
        CreditNote = 0,
        SRN = 1
    }
}
