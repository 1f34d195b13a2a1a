/*
 * Declares only enumerations. Each is an int-backed set of named codes with explicit values and no
 * behavior; other code picks a case by comparing against these numbers or casting to them. Several
 * enums reuse a member name at a different number, so converting between enums must go by name,
 * not by the raw integer. A C# enum variable defaults to 0 and accepts any int by cast without
 * error. The zero member is therefore what an unset field holds, and an enum with no zero member
 * has a default that matches no name.
 */
using System;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    #region Enumerations
    /// <summary>
    /// Result codes split into two numeric bands, as the regions show. Failures use 0 through 26
    /// and successes start at 8000, so a caller can separate them with one comparison against 8000
    /// instead of listing members. The default value, 0, is Error, so an unset result reads as a
    /// failure rather than as Success.
    /// </summary>
    public enum LANRERIAServiceError
    {
        #region Error Messages (<8000)
        Error = 0,
        LicenseNotAvailable = 1,
        LicenseExpired = 2,
        AuthenticationFailed = 3,
        MaxLoginAttemptExceeded = 4,
        MaxNumberOfSessionExceeded = 5,
        MaxNumberOfUsersExceeded = 6,
        MaxNumberOfCompaniesExceeded = 7,
        EMaxNumberOfBranchesExceeded = 8,
        EDbConnectionError = 9,
        EConfigurationFileNotFound = 10,
        EInvalidSession = 11,
        EInvalidParameter = 12,
        ESizeExceeded = 13,
        EVoucherExists = 14,
        EVoucherNumberNotGenerated = 15,
        EURLNotExistsOrActionInvalid = 16,
        EURLUsed = 17,
        EURLExpired = 18,
        EChatUserNotFound = 19,
        EChatUserAlreadyLoggedIn = 20,
        EUserAlreadyLoggedIn = 21,
        NoUserToAuthorise = 22,
        ServerConfigurationNotAvailable = 23,
        InvalidHeader = 24,
        InvalidInput = 25,
        /// <summary>
        /// Failure codes run without gaps from 0 to 26. A new failure would take 27 and must stay
        /// below 8000 to remain in the failure band.
        /// </summary>
        FileSizeExceeded = 26,
        #endregion
        #region Success Messages (>=8000)
        /// <summary>
        /// Success opens the success band at 8000 and the other three codes follow at 8001 to 8003.
        /// A check such as value &gt;= 8000 therefore counts all four as non-failures, and a
        /// reminder or grace-period code is not treated as an error.
        /// </summary>
        Success = 8000,
        SDbConnectionEstablished = 8001,
        SLicenseRenewReminder = 8002,
        SLicenseGracePeriod = 8003
        #endregion
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceInOutType
    {
        Service = 0,
        MaterialConversion = 1,
        Repair=2
    }
    /// <summary>
    /// Shares 0 and 1 with LANRERIAServiceInOutType, but 2 is Both here and Repair there. An int
    /// cast from this enum to that one turns Both into Repair, so the two agree only for values
    /// below 2.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceInOutTypeOnSetup
    {
        Service = 0,
        MaterialConversion = 1,
        Both = 2
    }
    /// <summary>
    /// The not-applicable case is -1, which leaves 0 for Activity. An unset variable therefore
    /// defaults to Activity, not LANRERIANotApplicable, and code must assign -1 explicitly to mean
    /// not applicable.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceInvoiceSRNLinkage
    {
        LANRERIANotApplicable = -1,
        Activity = 0,
        Finish = 1
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceName
    {
        Data = 0,
        Configuration = 1,
        Import = 2,
        Reports = 3,
        BusinessVerticle = 4,
        Payroll = 5
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceQC_Duplicate_Fake
    {
        Duplicate = 0,
        Fake = 1,
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceQC_PartVerification
    {
        Broken = 0,
        Fake = 1,
        Soiling = 2,
        LiquidDamage = 3,
        TrackOpen = 4,
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceQC_Short_Excess
    {
        Short = 0,
        Excess = 1,
    }
    /// <summary>
    /// Same -1 pattern as the invoice linkage enum:
    /// default(LANRERIAServiceRequisitionAutoFillBasedOn) is CostSheet, so not applicable has to be
    /// set on purpose.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAServiceRequisitionAutoFillBasedOn
    {
        LANRERIANotApplicable = -1,
        CostSheet = 0,
        BOM = 1,
    }
    /// <summary>
    /// The four codes run from 0 to 3 without gaps, and User at 0 is what an unset value holds.
    /// </summary>
    public enum LANRERIAServiceUserType
    {
        User = 0,
        Employee = 1,
        Customer = 2,
        Vendor = 3
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAShift
    {
        A = 0,
        B = 1,
        C = 2
    }
    /// <summary>
    /// Both is 3, which equals Assembly | Packaging (1 | 2). A test such as (value &amp; Assembly)
    /// != 0 holds for Assembly and Both and fails for None and Packaging, even though the enum
    /// carries no Flags attribute.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASkipActiveOrderCheckingOn
    {
        None = 0,
        Assembly = 1,
        Packaging = 2,
        Both = 3
    }
    /// <summary>
    /// Numbering starts at 1 and there is no zero member. default(LANRERIASkipAuthorization) is
    /// therefore 0, which matches no name, and Enum.IsDefined returns false for it. That lets code
    /// tell an unset value from a real choice.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASkipAuthorization
    {
        POSInvoice_SkipIfNoDiscount = 1,
        POSOrder_SkipIfNotMakeToOrder = 2,
        Sales_SkipIfNoRateDeviation = 3
    }
    /// <summary>
    /// Each Terry member is its NonTerry counterpart plus 4. AnkleNonTerry 0 pairs with AnkleTerry
    /// 4, and SneakerNonTerry 3 pairs with SneakerTerry 7, so values below 4 are the NonTerry half.
    /// Reordering either half breaks that offset.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASneakerCategory
    {
        AnkleNonTerry = 0,
        LoaferNonTerry = 1,
        CrewNonTerry = 2,
        SneakerNonTerry = 3,
        AnkleTerry = 4,
        LoaferTerry = 5,
        CrewTerry = 6,
        SneakerTerry = 7
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASneakerLinkingType
    {
        ROSSO = 0,
        Hand = 1
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASneakerOperationType
    {
        Knitted = 0,
        LinkingAndReverse = 1,
        PressingAndPairing = 2,
        FinishingAndPackaging = 3
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASneakerType
    {
        Men = 0,
        Women = 1,
        Kids = 2
    }
    /// <summary>
    /// Uses -1 for not applicable and puts ItemGroup at the default 0. An unset value therefore
    /// selects ItemGroup.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASpecificationBasedOn
    {
        LANRERIANotApplicable = -1,
        ItemGroup = 0,
        ItemSubGroup = 1,
        Item = 2
    }
    /// <summary>
    /// Mirrors the bit layout of LANRERIASkipActiveOrderCheckingOn: Both is 3, equal to Inward |
    /// Outward (1 | 2), and NotRequired at 0 shares no bit with either.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAStateWiseWayBill
    {
        NotRequired = 0,
        Inward = 1,
        Outward = 2,
        Both = 3
    }
    /// <summary>
    /// Information2 takes 4, after Progress, so ordering members by value does not keep the two
    /// Information entries together.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAStatusBarElement
    {
        Error = 0,
        Information = 1,
        Time = 2,
        Progress = 3,
        Information2 = 4
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAStockCheckingItemLevel
    {
        Item = 0,
        SubItem = 1,
        UPC = 2,
        SubDetailAttribute = 3,
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAStockPostingType
    {
        Normal = 0,
        BOMBasedRMConsumption = 1,
    }
    /// <summary>
    /// The nine valuation choices occupy 0 to 8 with no gaps. LIFO at 0 is the value an unset field
    /// carries.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAStockValuation
    {
        LIFO = 0,
        FIFO = 1,
        Average = 2,
        ClosingRateList = 3,
        PurchaseRateMaster = 4,
        MovingAverage = 5,
        ItemBased = 6,
        LastCost=7,
        LastSalesRate=8
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAStyleFilterOption
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        Style = 1,
        OCN = 2,
        BOM = 3
    }
    /// <summary>
    /// Nothing at 0 is both the default and the no-detail case. The other 84 codes run from 1 to 84
    /// with no gaps, so a new code would take 85.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASubErrorCode
    {
        Nothing = 0,
        NameBlank = 1,
        Cell_No_Cannot_Blank = 2,
        PAN_No_Cannot_Left_Blank = 3,
        File_Name_Cannot_Left_Blank = 4,
        Atleast_One_Detail_Info_Require = 5,
        Item_Cannot_Left_Blank = 6,
        GSM_Cannot_be_Zero = 7,
        Taxcode_Cannot_Left_Blank = 8,
        No_Column_Defined_For_Query = 9,
        Email_Cannot_Left_Blank = 10,
        Subject_Cannot_Left_Blank = 11,
        Description_Cannot_Left_Blank = 12,
        Assigned_To_Cannot_Left_Blank = 13,
        Remarks_Cannot_Left_Blank = 14,
        To_User_Cannot_Left_Blank = 15,
        Lic_Date_Cannot_Left_Blank = 16,
        Authorization_No_Cannot_Left_Blank = 17,
        Employee_Cannot_Left_Blank = 18,
        From_Date_Cannot_be_Greater_Than_Todate = 19,
        Invaid_Time = 20,
        Aleast_One_day_must_be_allowed = 21,
        Valid_Upto_date_Should_Be_Greater_Than_Effective_date = 22,
        From_Date_Cannot_be_Greater_or_Equal_Todate = 23,
        Promoted_Item_Cannot_be_Left_Blank = 24,
        Full_Name_Cannot_be_Blank = 25,
        Default_Company_Cannot_be_blank = 26,
        Salary_Structure_List_is_Empty = 27,
        Book_Period_From_Cannot_Left_Blank = 28,
        Book_Period_Upto_Cannot_Left_Blank = 29,
        Ref_Date_Cannott_be_Greater_than_Voucher_Date = 30,
        GL_Cannot_Left_Blank = 31,
        Amount_Cannot_be_Zero = 32,
        To_Division_cannot_be_left_blank = 33,
        From_Division_and_To_Division_Cannot_be_same = 34,
        To_Branch_Cannot_Left_Blank = 35,
        From_Branch_and_To_Branch_Cannot_be_same = 36,
        Parent_Doc_Date_Cannot_be_Greater_than_Voucher_Date = 37,
        Asset_Cannot_be_left_Blank = 38,
        Counter_Cantnot_Left_Blank = 39,
        Party_Cannot_Left_Blank = 40,
        Action_Cannot_be_Left_Blank = 41,
        Department_Cannot_Left_Blank = 42,
        Leave_Cannot_Left_Blank = 43,
        Employee_And_Approve_By_Cannot_be_same = 44,
        Candidate_Cannot_Left_Blank = 45,
        Evaluate_By_Cannot_Left_Blank = 46,
        Vacancy_Cannot_be_Left_Blank = 47,
        Atleast_One_Store_Require = 48,
        Atleast_One_Card_No_Require = 49,
        From_Time_Cannot_be_Greater_than_To_Time = 50,
        Tender_Cannot_be_Left_Blank = 51,
        Posting_GL_Cannot_be_Left_Blank = 52,
        Unit_Cannot_Left_Blank = 53,
        From_Cheque_No_Cannot_be_zero = 54,
        To_Cheque_No_Cannot_be_zero = 55,
        Invalid_Division = 56,
        Invalid_Branch = 57,
        Invalid_ID = 58,
        Qty_Cannot_be_Zero = 59,
        Amount_Not_Properly_Calculated = 60,
        Ledger_Cannot_Left_Blank = 61,
        Amount_Cannot_be_Greater_than_Pending_Amount = 62,
        Bank_Cannot_Left_Blank = 63,
        Invalid_Month = 64,
        Invalid_Year = 65,
        Issue_Reported_Cannot_be_Blank = 66,
        Value1_cannot_greater_than_value2 = 67,
        Deduction_Cannot_be_Left_Blank = 68,
        Expense_Head_Cannot_Left_Blank = 69,
        Time_Cannot_be_less_than_0 = 70,
        Time_Cannot_greater_than_24 = 71,
        Company_cannot_Left_Blank = 72,
        RegistrationID_Not_Available = 73,
        Party_Document_Already_Exit = 74,
        BusinessPartner_GLBlank = 75,
        BusinessPartner_BranchBlank = 76,
        BusinessPartner_CreditLimtGreaterThanMaxLimit = 77,
        BusinessPartner_AnniversaryLessThanDOB = 78,
        BusinessPartner_PriceCategoryBlank = 79,
        BusinessPartner_DiscountCategoryBlank = 80,
        Multi_Detail_cannot_be_blank = 81,
        SubParty_Not_Applicable = 82,
        DetailIsBlank = 83,
        Invalid_MobileNo = 84
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASubItemBasedOn
    {
        None = 0,
        ColorCombo = 1
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASubItemLevel
    {
        Item = 0,
        SubGroup = 1,
        Group = 2
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASubPartyType
    {
        Buyer = 0,
        Consignee = 1
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASummaryType
    {
        Average = 0,
        Sum = 1,
        Max = 2,
        Min = 3,
        Count = 4,
        RunningBalanceValue = 5
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASupportLoginType
    {
        Admin = 0,
        SupportTeam = 1,
        EndUser = 2,
        CompanyITAdmin = 3
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIASupportStatus
    {
        Open = 0,
        Close = 1,
        UnderDevlopment = 2,
        DevlopmentRequired = 3,
        PatchPending = 4,
        TransferToConsultant = 5
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCATRCFaultType
    {
        NA = 0,
        Part = 1,
        Process = 2,
        Workmenship = 3,
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCATRCProcessType
    {
        Process = 0,
        Vendor = 1,
    }
    /// <summary>
    /// The -1 not-applicable member means an unset value defaults to Store at 0.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCATRCReplacementFrom
    {
        LANRERIANotApplicable = -1,
        Store = 0,
        Kitting = 1
    }
    /// <summary>
    /// The period members Yearly 8 through FixPeriod 12 keep their order in
    /// LANRERIATargetComponentPeriodicity but sit 8 lower there: Yearly 0, FixPeriod 4. Subtracting
    /// 8 maps between the two only for those five members, and ItemMainGroup at 14 follows Area at
    /// 13 instead of sitting next to the other item members.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATargetComponent
    {
        NotRequired = 0,
        Party = 1,
        PartyCategory = 2,
        ItemGroup = 3,
        ItemSubGroup = 4,
        Item = 5,
        Salesman = 6,
        Branch = 7,
        Yearly = 8,
        Monthly = 9,
        Quarterly = 10,
        Weekly = 11,
        FixPeriod = 12,
        Area = 13,
        ItemMainGroup = 14,
    }
    /// <summary>
    /// Uses many of the same names as LANRERIATargetComponent at different numbers. Item is 5 there
    /// and 4 here, and Branch is 7 there and 10 here, so values must be mapped by name.
    /// ItemCategory exists only here, and the period members exist only in LANRERIATargetComponent.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATargetComponentLevel
    {
        NotRequired = 0,
        ItemMainGroup = 1,
        ItemGroup = 2,
        ItemSubGroup = 3,
        Item = 4,
        ItemCategory = 5,
        Salesman = 6,
        Party = 7,
        PartyCategory = 8,
        Area = 9,
        Branch = 10
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATargetComponentPeriodicity
    {
        Yearly = 0,
        Monthly = 1,
        Quarterly = 2,
        Weekly = 3,
        FixPeriod = 4
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATargetCoulmns
    {
        Quantity = 0,
        PackQuantity = 1,
        GPackQuantity = 2,
        BillAmount = 3,
        TaxableAmount = 4
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATaskPriority
    {
        Low = 0,
        Medium = 1,
        High = 2
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATaskStatus
    {
        Open = 0,
        Closed = 1
    }
    /// <summary>
    /// Same names and numbers as LANRERIASpecificationBasedOn (-1, 0, 1, 2), but a separate type.
    /// Passing one where the other is expected needs an explicit cast.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATaxCodeOverrideBaseOn
    {
        LANRERIANotApplicable = -1,
        ItemGroup = 0,
        ItemSubGroup = 1,
        Item = 2
    }
    /// <summary>
    /// Exclusive is 0, so an unset value is treated as exclusive.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATaxInclusiveExclusive
    {
        Exclusive = 0,
        Inclusive = 1
    }
    /// <summary>
    /// The seventeen members run from 0 to 16 with no gaps. NotRequired at 0 is the default, so an
    /// unset mapping selects no mapping.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATaxMappingBasedOn
    {
        NotRequired = 0,
        ItemWise = 1,
        ItemWarehouse = 2,
        ItemBranch = 3,
        ItemDivision = 4,
        DocumentWarehouse = 5,
        DocumentBranch = 6,
        DocumentDivision = 7,
        DocumentTaxCode = 8,
        Document = 9,
        DocumentProjectGroup = 10,
        ItemProjectGroup = 11,
        ItemBranchState = 12,
        DocumentBranchState = 13,
        DocumentParty = 14,
        DocumentSubParty = 15,
        SHIPTO = 16
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATaxPrefrence
    {
        LANRERIANotApplicable = -1,
        ParentDocument = 0,
        MasterBased = 1
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATaxType
    {
        Local = 0,
        Central = 1,
        GST = 2
    }
    /// <summary>
    /// Starts at 1 with no zero member, like LANRERIASkipAuthorization. The default 0 names neither
    /// Sales nor Purchase.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATemplateTargetFor
    {
        Sales = 1,
        Purchase = 2
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATenderFinanceOption
    {
        NotRequired = 0,
        API = 1,
        Auto = 2,
        Manual = 3
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATenderReconciliationLevel
    {
        NotRequired = 0,
        Summary = 1,
        Detail = 2
    }
    /// <summary>
    /// None is 10, not 0, so an unset tender defaults to CreditCard rather than None. Code that
    /// means no tender must assign None explicitly.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATenderType
    {
        CreditCard = 0,
        DebitCard = 1,
        Cash = 2,
        CashForeignCurrency = 3,
        GiftVoucher = 4,
        LoyaltyPoint = 5,
        TravellerCheque = 6,
        Cheque = 7,
        PrepaidCard = 8,
        CreditNote = 9,
        None = 10,
        AdvanceOrder = 11,
        MobiKwik = 12,
        ObritiaFinance = 13,
        HomeCredit = 14,
        PayTM = 15
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATerritoryType
    {
        Circle = 0,
        Zone = 1,
        Location = 2,
        All = 3
    }
    /// <summary>
    /// Same names and numbers as LANRERIATaskPriority, from Low 0 to High 2, but a distinct type.
    /// Converting between them needs a cast, and the cast keeps the meaning only while both stay
    /// numbered alike.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATicketPriority
    {
        Low = 0,
        Medium = 1,
        High = 2
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATimeAndActionActivityType
    {
        LANRERIANotApplicable = -1,
        Company = 0,
        Buyer = 1,
        Vendor = 2,
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATimeAndActionFor
    {
        OrderExecutionLineItem = 0,
        Production = 1,
        Inspection = 2,
        Sampling=3,
        Style=4,
        OrderExecution=5
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATimeFormat
    {
        AM_PM = 0,
        IST = 1,
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATimeSheetEnteredBy
    {
        LANRERIANotApplicable = -1,
        Department = 0,
        Employee = 1,
    }
    /// <summary>
    /// The not-applicable choice here is 5, the last value, not -1 as in the enums that use
    /// LANRERIANotApplicable. An unset value therefore reads as Paid.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATransportationCharges
    {
        Paid = 0,
        ToBePaid = 1,
        SelfVehicle = 2,
        PaidByParty = 3,
        ToBePaid_BillToParty = 4,
        NotApplicable = 5,
    }
    /// <summary>
    /// The first three non-negative members match LANRERIATargetCoulmns by name and number:
    /// Quantity 0, PackQuantity 1, GPackQuantity 2. From 3 on the two enums differ, with Carton
    /// here against BillAmount there, so only those three survive an int cast between them.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATransportationQtyBasedOn
    {
        LANRERIANotApplicable = -1,
        Quantity = 0,
        PackQuantity = 1,
        GPackQuantity = 2,
        Carton = 3,
        NoofBoxes = 4,
        DocAmount = 5,
        GrossWeight = 6,
        TareWeight = 7,
        NetWeight = 8
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATransportationRateBasedOn
    {
        AttributeBased = 0,
        PartyItemWise = 1,
        Manual = 2
    }
    /// <summary>
    /// The -1 not-applicable member leaves DocumentWise at 0 as the default.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATransportationSelectionBasedOn
    {
        LANRERIANotApplicable = -1,
        DocumentWise = 0,
        CartonWise = 1
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATransporterRateAttribute
    {
        Transporter = 0,
        FromBranch = 1,
        Destination = 2,
        ItemCategory = 3,
        VehicleCategory = 4,
        DeliveryPriorityType=5
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATroubleTicketStatus
    {
        Pending = 0,
        NotApproved = 1,
        Approved = 2,
        PartialApproved = 3
    }
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIATypeOfDocumentSetupType
    {
        ComboType = 0,
        NumericType = 1,
        StringType = 2,
        MultiSelection = 3,
        Memo = 4
    }
    #region LANRERIAResetViewBase
    /// <summary>
    /// Values jump from None at 0 to 5, leaving 1 to 4 unnamed. An int from that gap still casts
    /// without error, but Enum.IsDefined rejects it and ToString prints the bare number.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCAUICategory
    {
        None = 0,
        Configuration = 5,
        Master = 6,
        Transaction = 7,
        Report = 8,
    }
    #endregion
    #region FCAUIObjectBase
    /// <summary>
    /// None at 0 is the default, and the values run from 0 to 5 with no gaps. No numeric range sets
    /// the Master members apart from the Transaction ones, because InventoryMaster at 3 sits
    /// between InventoryTransaction at 2 and GenericTransaction at 4.
    /// </summary>
    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum FCAUIFunctionType
    {
        None = 0,
        FinanceTransaction = 1,
        InventoryTransaction = 2,
        InventoryMaster=3,
        GenericTransaction = 4,
        GenericMaster=5
    }
    #endregion
    #endregion
}
