/*
 * Enumerations shared across the program, each fixing a small set of named choices. Elsewhere,
 * values are read as integers from data rows and cast straight to enum types. Casting an integer
 * to an enum never checks the range, so any number converts. Reordering the members of an enum
 * without explicit values changes their numbers and breaks that mapping. Some enums set explicit
 * or gapped values, and for those the numbers themselves carry meaning.
 */
using System;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    public enum Modules
    {
        /// <summary>
        /// None is 0, so default(Modules) and an unset field both read as None. The members that
        /// follow count up from 1 in declaration order, across both lines.
        /// </summary>
        None, Inventory, Manufacturing, Cash, Payroll, QualityControl, FACIS, Financials, SalesPurchase, ChallanStock, Dyeing, Customized, ExportSales, ExportPurchase, PPC, CRM, AdminSupportServices, TimeAttendance, OrderTracking, ProjectMgmt, MultiStore_POS, EmployeeReview, AssetMgmt, PQMSInspection, LICModule, PDC, BankFundTransfer,
        ImportPurchase, GST, ImportSales, ApprovalProcess, PricingSystem, BudgetModule, HRSalaryProcess
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum DBType
    {
        SQLSERVER2005, MSACCESS
    }

    public enum DatabaseType
    {
        DataDB, CompanyDB, DataDBLog
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CustomizingParameters
    {
        /// <summary>
        /// The only member is 1, so default(CustomizingParameters), which is 0, matches no named
        /// member.
        /// </summary>
        AgeingList = 1
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CommunicationMode
    {
        Telephonic, Visit, MemoDispatch, Email, WhatsApp
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CommunicationDirection
    {
        Incoming, Outgoing
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ImmediateStatus
    {
        OK, Immediate, Critical
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum OTPlannedType
    {
        PreCalendered, Planned
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ReOpenStatus
    {
        Success, Partial, Failure
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum EnumEmptyValue
    {
        None
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ECRCStatus
    {
        Offline, Online
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CartonShipmentType
    {
        Full, Partial
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum EBRCStatus_ExportShippingInvoice
    {
        None, Available, Used
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ExpDebitCreditGLType
    {
        DebitGL, CreditGL
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum AuditType
    {
        InitialAudit, MidAudit, FinalAudit, ReAudit
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum DOAStatus
    {
        OK, PartialReject, FullReject
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ABReportGridColumnType
    {
        /// <summary>
        /// The numbering has gaps. String is 0 and CheckBox is 2, so Numeric, Boolean, Date and
        /// Time are 3 to 6. Image is 11, so BaseCurrency, DocumentCurrency and DateTime are 12, 13
        /// and 14. Inserting a member anywhere changes the numbers of the members after it in the
        /// same run.
        /// </summary>
        String, CheckBox = 2, Numeric, Boolean, Date, Time, Image = 11, BaseCurrency, DocumentCurrency, DateTime
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CostSheetType
    {
        Production, Buyer, Sample
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CashOrChequeRTGS
    {
        /// <summary>
        /// Starts at 1, so Cash is 1 and ChequeRTGS is 2, and a zero value matches neither.
        /// </summary>
        Cash = 1, ChequeRTGS
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CashCheque
    {
        NA, Cash, Cheque, NEFT, RTGS
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ClearingDateType
    {
        All, ClearedDate, UnClearedDate
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum EmptyFull
    {
        Empty, Full
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum DispatchThrough
    {
        Courier, NormalPost, SpeedPost, RegisterWithAD, RegisteredPost, ByHand
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum DiscountThrough
    {
        Self, Broker
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ControlAction
    {
        /// <summary>
        /// None is last, with the value 2. The default value 0 is therefore Invisible, not None.
        /// </summary>
        Invisible, Disable, None
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ControlPropertyType
    {
        None, MinDate, MaxDate, MinValue, MaxValue, AllowBlank, Action, TabStop
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum DeducteeType
    {
        /// <summary>
        /// The values are written out, but they are the same as the implicit ones. Reordering these
        /// members leaves their numbers unchanged.
        /// </summary>
        Employee = 0, SubParty = 1, Party = 2, SubLedger = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum EmployeeEvaluationStatus
    {
        NotApplicable, Unacceptable, ImprovementNeeded, MeetsExpectations, ExceedsExpectations, Outstanding
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ClearingPort_ExportIncentive
    {
        /// <summary>
        /// Each port has a fixed number from 0 to 8, so adding a member in the middle does not
        /// renumber the others.
        /// </summary>
        TKD = 0, PPT = 1, IGI = 2, JCH = 3, Dadri = 4, Chennai = 5, MUMAIR = 6, FRD = 7, MUNDRA = 8
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ChargeType_ExportLogisticExpense
    {
        CHA = 0, Forwarder = 1, InlandHaulage = 2, Transpotation = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum Category_ExportIncentive
    {
        /// <summary>
        /// NA is 2, not 0, so a zero or default value means DBK. ROSL is 6 even though it comes
        /// after Other.
        /// </summary>
        DBK = 0, MEIS = 1, NA = 2, STRefund = 3, GST = 4, Other = 5, ROSL = 6
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum BalanceDisplayMode
    {
        ReturnValueOnly, StatusBar, Message
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum BOMType
    {
        /// <summary>
        /// The values are fixed at 0 to 3 in declaration order.
        /// </summary>
        ByProduct = 0, RMConsumed = 1, Finish = 2, Service = 3
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CardTypeEnum
    {
        Master, Visa, Amex, Diner
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum CardValidityType
    {
        PlusDaysFromIssue, FixDate
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum ChequeStatus
    {
        Pending, Clear, Bounce
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum EployeeOnHoldFor
    {
        SalaryProcess, SalaryRelease, Financials
    }

    public enum EnumRejectionMoveTo
    {
        NA = 0,
        /// <summary>
        /// Degrade is negative and the other values are spaced apart (310, 311, 320). Code that
        /// stores or compares these numbers depends on the exact values, not on their order.
        /// </summary>
        Degrade                     =  -1,
        Re_Polishing                = 310,
        Re_Plating                  = 311,
        Scrap                       = 320
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum DBType_Ledger
    {
        /// <summary>
        /// Has the same member names as DBType_SubLedger but is a separate type. Converting between
        /// the two takes an explicit cast through their shared numbers.
        /// </summary>
        Linear, DoublyEntry
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum DBType_SubLedger
    {
        Linear, DoublyEntry
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAActiveInactive
    {
        /// <summary>
        /// Both is written as 2, which is also the implicit value after Active (0) and Inactive
        /// (1).
        /// </summary>
        Active, Inactive, Both = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAdditionalItemOption
    {
        /// <summary>
        /// LANRERIANotApplicable is -1, so No (0) is the default value, not the not-applicable
        /// case.
        /// </summary>
        LANRERIANotApplicable = -1,
        No = 0,
        Yes = 1,
        YesWithSameSubGroup = 2
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAlignBookItemLevel
    {
        Item, SubItem
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAllowPOSCounter
    {
        MachineBased, StoreBased
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAApplicableForGL
    {
        AllGL, SelectedGL
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAApplicableForItem
    {
        AllItems, SelectedItems
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAApprovalStatus
    {
        Pending, Approved, OnHold, Rejected, MoveBack
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAApprovalThrough
    {
        System, MailURL, SMSURL
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAppPlatform
    {
        Mobile, Web
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAssetStatus
    {
        InHand, Sold, Scrap
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAssetType
    {
        AdminArticle, BusinessAsset, AdminAsset
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAttendance
    {
        Daily, Monthly, MonthlyWithDailyforTracking
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAttribSequence
    {
        /// <summary>
        /// Seq1 starts at 1, so Seq1 to Seq10 map straight to 1 to 10, and 0 has no named member.
        /// </summary>
        Seq1 = 1, Seq2, Seq3, Seq4, Seq5, Seq6, Seq7, Seq8, Seq9, Seq10
    }

    [DoNotObfuscate]
    [DoNotObfuscateType]
    public enum LANRERIAAttributeBehaviourSetupType
    {
        GroupWiseDefaultAttribute, SkipAllAttributeForAllGroup, SkipOrDefaultSelectedAttributeForAllGroup
    }
}
