/*
 * Defines named integer codes as enums, each member given an explicit number, so every name is
 * tied to a fixed int that casts, comparisons and ToString or Enum.Parse round-trips depend on.
 * There are no methods, no shared state and no call order. Several sets reserve -1 for a
 * not-applicable case, and several leave gaps or group members into numeric bands. A cast from int
 * accepts any value, so Enum.IsDefined is what tells a named code from an unnamed one.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using SmartAssembly.Attributes;
namespace ObmeNia
{
    /// <summary>
    /// JAN through DEC are numbered 1 to 12, the same scale as DateTime.Month, so a month number
    /// casts straight across: a March date gives Month 3, and (LANRERIAMonth)3 is MAR. There is no
    /// zero member, so an unassigned field of this type holds 0, which names no month and prints as
    /// "0".
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMonth
    {
        JAN = 1,
        FEB = 2,
        MAR = 3,
        APR = 4,
        MAY = 5,
        JUN = 6,
        JUL = 7,
        AUG = 8,
        SEP = 9,
        OCT = 10,
        NOV = 11,
        DEC = 12
    }

    /// <summary>
    /// None is 3 rather than 0, so an unassigned value defaults to Company, and choosing no address
    /// has to be set explicitly.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPrintAddress
    {
        Company = 0,
        Division = 1,
        Branch = 2,
        None = 3
    }

    /// <summary>
    /// LANRERIANotApplicable sits at -1, below NA at 0, so the default value of this type is NA and
    /// not the not-applicable case. The same -1 pattern recurs in several enums below.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAParentLinkagePerLineItemType
    {
        LANRERIANotApplicable = -1,
        NA = 0,
        Single = 1,
        Multipple = 2
    }

    /// <summary>
    /// Seven contiguous codes run from 0 to 6. Any int outside that range still casts without
    /// error, so Enum.IsDefined is the check for a valid stored code.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMiscellaneousDescription
    {
        DispatchMode = 0,
        UrgencyLevel = 1,
        SiteStatusForWO = 2,
        MobPrdAssemblingTypeItem = 3,
        MobPrdTestingTypeItem = 4,
        MobPrdPackagingTypeItem = 5,
        DocumentThrough = 6
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMobileTRCAction
    {
        Dismantle = 0,
        FunctionalRepair = 1,
        Cosmetic = 2,
        Packing = 3,
        NoFault = 4
    }

    /// <summary>
    /// Numbering starts at 1 with no zero member, so default(FCAOTPType) is 0 and matches neither
    /// Login nor ChangePassword.
    /// </summary>
    public enum FCAOTPType
    {
        Login = 1,
        ChangePassword = 2
    }

    /// <summary>
    /// Nineteen contiguous values run from 0 to 18, with Application at 0 and therefore the
    /// default. Adding entries after TDSCertificate leaves every existing number unchanged.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPath
    {
        Application = 0,
        Reports = 1,
        Resource = 2,
        Configuration = 3,
        Users = 4,
        Temp = 5,
        Synchronization = 6,
        Backup = 7,
        Help = 8,
        XMLSchema = 9,
        ImportLog = 10,
        ImportExcelPath = 11,
        StaticData = 12,
        ServiceLogging = 13,
        SystemTemp = 14,
        EWayUpload = 15,
        EInvoiceUpload = 16,
        GSTNUpload = 17,
        TDSCertificate = 18
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMobTRCStatus
    {
        OK = 0,
        SendToTRCPendingForAction = 1,
        ActionTaken_ScrapRecord = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMobileBinQCStatus
    {
        OK = 0,
        TRC = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMobileTRCChildPartStatus
    {
        NA = 0,
        NG = 1,
        OK = 2
    }

    /// <summary>
    /// Here Repack, not OK, is 0, so an unassigned status reads as Repack. OK is 0 in
    /// LANRERIAMobTRCStatus and LANRERIAMobileBinQCStatus, 1 here and 2 in
    /// LANRERIAMobileTRCChildPartStatus, so these types share the name but not the number, and an
    /// int cast between them changes the meaning.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMobileOQCStatus
    {
        Repack = 0,
        OK = 1,
        TRC = 2
    }

    /// <summary>
    /// Modules run contiguously from 0 to 37, and Support stands apart at 100. A range test such as
    /// value &lt;= ChemicalProductionKuwait therefore excludes Support, and a new module numbered
    /// 38 would not collide with it.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAModuleMaster
    {
        Common = 0,
        ITAdmin = 1,
        Finance = 2,
        Inventory = 3,
        Sales = 4,
        PurchaseProcurement = 5,
        ServiceInward = 6,
        ServiceOutward = 7,
        Statutory = 8,
        Production = 9,
        Retail = 10,
        BudgetAndTarget = 11,
        AssetTracking = 12,
        ProjectManagement = 13,
        TimeSheetManagement = 14,
        Marketing = 15,
        HR_Admin = 16,
        InternalTaskManagement = 17,
        WarrantyAndRepair = 18,
        Payroll = 19,
        GarmentProduction = 20,
        RealEstate = 21,
        GarmentKNP = 22,
        DashBoard = 23,
        Logistics = 24,
        JewelryProduction = 25,
        CableAndWireDrawing = 26,
        TimeAndAction = 27,
        LCCustomer = 28,
        CostSheet = 29,
        LCVendor = 30,
        RollingMillProduction = 31,
        RealEstateFinance = 32,
        ElectroPlatingProduction = 33,
        MobileProduction = 34,
        GateEntry = 35,
        SneakerProduction = 36,
        ChemicalProductionKuwait = 37,
        Support = 100
    }

    /// <summary>
    /// Assembling variants take the even numbers 0, 2 and 4, and Packaging variants take the odd
    /// numbers 1, 3 and 5, so value % 2 separates the two. Each replacement or received-back code
    /// is its base code plus 2 or 4; for example, PackagingReplacement is 1 + 2 = 3.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMobileIssueMode
    {
        Assembling = 0,
        Packaging = 1,
        AssemblingReplacement = 2,
        PackagingReplacement = 3,
        AssemblingReceivedBack = 4,
        PackagingReceivedBack = 5
    }

    /// <summary>
    /// LANRERIANameStyle and LANRERIANameCodeStyle have identical names and numbers, so a cast from
    /// one through int to the other keeps the same member. Neither has a zero member, so the
    /// default value of either type is unnamed.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIANameStyle
    {
        CharactersOfWord = 1,
        CharactersOfFirstWord = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIANameCodeStyle
    {
        CharactersOfWord = 1,
        CharactersOfFirstWord = 2
    }

    /// <summary>
    /// InactiveMenu is 0, so a menu type that is never assigned reads as inactive.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMenuType
    {
        InactiveMenu = 0,
        VisibleMenu = 1,
        NonVisibleMenu = 2,
        ActionMenu = 3,
        ControlActionMenu = 4,
        SystemMenu = 5,
        Seperator = 6
    }

    /// <summary>
    /// Misc1 to Misc10 use 1 to 10, the same numbers as LANRERIAMiscComponent, so
    /// (LANRERIAMiscComponent)(int)LANRERIAMiscCharges.Misc4 is Misc4. After BED at 11 the
    /// numbering jumps: 12 to 14 and 20 to 23 have no member, so a stored 13 casts without error
    /// but Enum.IsDefined reports false.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMiscCharges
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
        BED = 11,
        Discount1 = 15,
        Discount2 = 16,
        PromotionDiscount1 = 17,
        CardDiscount = 18,
        TaxAmount = 19,
        TCS = 24,
        Assessible = 25,
        RoundOff = 26,
        Taxable = 27,
        Cess = 28
    }

    /// <summary>
    /// This set holds only None and the ten Misc slots. Charge-only members of LANRERIAMiscCharges,
    /// such as TaxAmount at 19, have no counterpart here, and casting them yields unnamed values.
    /// </summary>
    public enum LANRERIAMiscComponent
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
        Misc10 = 10
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMultiDetailOption
    {
        Columnar = 0,
        Matrix = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMultiDetailPickFrom
    {
        SerialNo = 0,
        Carton = 1,
        Pallet = 2,
        CartonWithSNo = 3
    }

    /// <summary>
    /// NotRequired is last at 4 rather than 0, so the default value is Overall.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMinimumReOrderLevel
    {
        Overall = 0,
        Warehouse = 1,
        Branch = 2,
        Division = 3,
        NotRequired = 4
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMinimumReOrderItemLevel
    {
        Item = 0,
        SubItem = 1
    }

    /// <summary>
    /// Members are numbered in bands by prefix: Common 1 to 10, FTP 30 to 34, IMEI 50 to 75,
    /// Current 100 to 159 and Antenna 200 to 205. The band of a value follows from its range; for
    /// example, 117 lies in 100 to 159 and is Current_ComRate. The gaps between bands leave room to
    /// add members without renumbering, and no member is 0.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMobileProductionTestType
    {
        Common_ProjectCaseName = 1,
        Common_ProductType = 2,
        Common_PhoneType = 3,
        Common_ProductPartNo = 4,
        Common_Color = 5,
        Common_PasterItemCode = 6,
        Common_SellCountry = 7,
        Common_ProductVersion = 8,
        Common_SoftwareName = 9,
        Common_PreCode = 10,
        FTP_FTPServer = 30,
        FTP_FTPPort = 31,
        FTP_FTPUserName = 32,
        FTP_FTPPassword = 33,
        FTP_FTPPath = 34,
        IMEI_WifiApplicable = 50,
        IMEI_BlueToothApplicable = 51,
        IMEI_IMEI1Applicable = 52,
        IMEI_IMEI2Applicable = 53,
        IMEI_FlatRoof = 54,
        IMEI_SampleSize = 55,
        IMEI_BandNumber = 56,
        IMEI_ExecutiveStand = 57,
        IMEI_ProductForm = 58,
        IMEI_Col_BandNo = 59,
        IMEI_RF_Mode = 60,
        IMEI_CMIT_ID = 61,
        IMEI_EncryptedIME = 62,
        IMEI_GPSApplicable = 63,
        IMEI_LightSensorApplicable = 64,
        IMEI_ProximitySensorApplicable = 65,
        IMEI_GSensorApplicable = 66,
        IMEI_MSensorApplicable = 67,
        IMEI_SaveWifiTestDateApplicable = 68,
        IMEI_HasMMI = 69,
        IMEI_PortType = 70,
        IMEI_IsSmart = 71,
        IMEI_IsNeedMeid = 72,
        IMEI_Fullnalgene = 73,
        IMEI_Firstnalgene = 74,
        IMEI_TAC = 75,
        /// <summary>
        /// The flags from 100 to 108 line up with the Max and Min pairs below: the flag at 100 + k
        /// has its Max at 121 + 2k. For example, Current_AdcFlag is 104, so k is 4, and
        /// Current_AdcMax is 129.
        /// </summary>
        Current_PowerOnFlag = 100,
        Current_LCMFlag = 101,
        Current_KeypadFlag = 102,
        Current_VibratorFlag = 103,
        Current_AdcFlag = 104,
        Current_TempFlag = 105,
        Current_RingFlag = 106,
        Current_SleepFlag = 107,
        Current_PowerOffFlag = 108,
        Current_ElectricizeVoltageFlag = 109,
        Current_ElectricizeElectricityFlag = 110,
        Current_LampElectricityFlag = 111,
        Current_CameraElectricityFlag = 112,
        Current_FlashLightElectricityFlag = 113,
        Current_WifiElectricityFlag = 114,
        Current_GPSElectricityFlag = 115,
        Current_AmpereElectricityFlag = 116,
        Current_ComRate = 117,
        Current_FactoryMode = 118,
        Current_USBCabler = 119,
        Current_Flyfot = 120,
        /// <summary>
        /// Limits come in Max-then-Min pairs. From 121 to 138 each Max is odd and its Min is the
        /// next even number. Current_SerialLineType at 139 shifts the pairs that follow, so from
        /// 140 onward each Max is even.
        /// </summary>
        Current_PowerOnMax = 121,
        Current_PowerOnMin = 122,
        Current_LCMMax = 123,
        Current_LCMMin = 124,
        Current_KeypadMax = 125,
        Current_KeypadMin = 126,
        Current_VibratorMax = 127,
        Current_VibratorMin = 128,
        Current_AdcMax = 129,
        Current_AdcMin = 130,
        Current_TempMax = 131,
        Current_TempMin = 132,
        Current_RingMax = 133,
        Current_RingMin = 134,
        Current_SleepMax = 135,
        Current_SleepMin = 136,
        Current_PowerOffMax = 137,
        Current_PowerOffMin = 138,
        Current_SerialLineType = 139,
        Current_ElectricityVoltageMax = 140,
        Current_ElectricityVoltageMin = 141,
        Current_ElectricizeElectricityMax = 142,
        Current_ElectricizeElectricityMin = 143,
        Current_LampElectricityMax = 144,
        Current_LampElectricityMin = 145,
        Current_CameraElectricityMax = 146,
        Current_CameraElectricityMin = 147,
        Current_FlashLightElectricityMax = 148,
        Current_FlashLightElectricityMin = 149,
        Current_WifiElectricityMax = 150,
        Current_WifiElectricityMin = 151,
        Current_GPSElectricityMax = 152,
        Current_GPSElectricityMin = 153,
        Current_AmpereElectricityMax = 154,
        Current_AmpereElectricityMin = 155,
        Current_ShutdownDelayTime = 156,
        Current_CPUSize = 157,
        Current_eMMCSize = 158,
        Current_DDRSize = 159,
        /// <summary>
        /// Each _RF2 member is its base code plus 3; for example, Antenna_Angle is 201 and
        /// Antenna_Angle_RF2 is 204.
        /// </summary>
        Antenna_PBands = 200,
        Antenna_Angle = 201,
        Antenna_ConfigFileOnFTPServer = 202,
        Antenna_PBands_RF2 = 203,
        Antenna_Angle_RF2 = 204,
        Antenna_ConfigFileOnFTPServer_RF2 = 205
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMultiDetailOutwardSelectionOption
    {
        NotRequired = 0,
        TextBasedBalancePopUp = 1,
        TextBasedBalancePopUpWithValidation = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIANarrationOption
    {
        None = 0,
        txtDivision = 1,
        txtBranch = 2,
        txtToBranch = 3,
        txtGodown = 4,
        txtToGodown = 5,
        dtDate = 6,
        txtParty = 7,
        txtSalesman = 8,
        txtAgent = 9,
        vchControl = 10,
        txtCashBankLedger = 11,
        txtPartyRefNo = 12,
        dtReference = 13
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIANegativeBankAction
    {
        DontAllow = 0,
        UptoODLimits = 1,
        BeyondOD = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOccupation
    {
        Business = 0,
        SelfEmployed = 1,
        Service = 2,
        Others = 3
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOffCompensation
    {
        None = 0,
        OT = 1,
        Paid = 2,
        CompensatoryLeave = 3
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOpenClose
    {
        Open = 0,
        Close = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOperSpecInputType
    {
        String = 0,
        Numeric = 1,
        Master = 2,
        Combo = 3,
        DistinctValues = 4,
        GridString = 5,
        GridNumeric = 6,
        GridMaster = 7,
        GridCombo = 8
    }

    /// <summary>
    /// LANRERIANotApplicable is -1 and None is the default 0. Related members are not adjacent:
    /// BranchMultiple is 3 and BranchSingle is 6, Godown is 4 and GodownSingle is 8. Grouping these
    /// members by branch or godown therefore needs a list of values, not a numeric range.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOrderScheduling
    {
        LANRERIANotApplicable = -1,
        None = 0,
        Date = 1,
        Month = 2,
        BranchMultiple = 3,
        Godown = 4,
        DailyPlanning = 5,
        BranchSingle = 6,
        AutoBranchGodownBasedOnBalance = 7,
        GodownSingle = 8
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOrderStock
    {
        MakeToOrder = 0,
        ReserveStock = 1
    }

    /// <summary>
    /// As in the other sets with -1, the default 0 is SameAsRatePreference, not the not-applicable
    /// case.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOtherChargesPreference
    {
        LANRERIANotApplicable = -1,
        SameAsRatePreference = 0,
        ParentDocument = 1,
        MasterBased = 2
    }

    /// <summary>
    /// Both equals EarlyIn | LateOut numerically (1 | 2 = 3), so a bitwise combination of the two
    /// prints as Both. The type has no Flags attribute, however, and other sums produce unnamed
    /// values.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAOverTimeEnum
    {
        None = 0,
        EarlyIn = 1,
        LateOut = 2,
        Both = 3
    }

    /// <summary>
    /// No member has the value 3, so after PreAlteration at 2 comes Item at 4. A stored 3 casts
    /// without error, but Enum.IsDefined returns false for it.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSAlterationBasedOn
    {
        Order = 0,
        Invoice = 1,
        PreAlteration = 2,
        Item = 4
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSAlterationType
    {
        Customer = 0,
        Inhouse = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSCashCredit
    {
        Cash = 0,
        Credit = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSFootFallCategory
    {
        Domestic = 0,
        Foreign = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSMarkup
    {
        NotRequired = 0,
        ItemBased = 1,
        BarcodeBased = 2,
        PurchaseBased = 3
    }

    /// <summary>
    /// Comparisons follow the integers, not a delivery sequence: Cancelled at 4 sits between
    /// Dispatched at 3 and Delivered at 5. A test such as status &gt; Dispatched therefore includes
    /// Cancelled and Return as well as Delivered.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSOrderStatus
    {
        Pending = 0,
        Approved = 1,
        Packed = 2,
        Dispatched = 3,
        Cancelled = 4,
        Delivered = 5,
        Return = 6
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSPaymentType
    {
        Payment = 0,
        Receipt = 1,
        CreditNote = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSRowType
    {
        MainItem = 0,
        FreePromoItem = 1,
        AutoItem = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAPOSSaleMode
    {
        Sales = 0,
        Return = 1,
        BuyBack = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPackingType
    {
        NotRequired = 0,
        SingleSize = 1,
        MultiSize = 2,
        Loose = 3,
        Packet = 4
    }

    /// <summary>
    /// Both is 3, which is Customer | Vendor (1 | 2), so a bitwise combination of the two parties
    /// yields Both.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPartyAdvanceControlThroughOrder
    {
        None = 0,
        Customer = 1,
        Vendor = 2,
        Both = 3
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPartyCreditDaysCheckingBasedOn
    {
        FIFO = 0,
        BillToBill = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPartyGSTCategory
    {
        Registered = 0,
        Unregistered = 1,
        Composition = 2,
        UIN_SEZ = 3,
        BondedExportHouse = 4
    }

    /// <summary>
    /// The default 0 is StoreBasedList, with the not-applicable case held below it at -1.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPartyLookupOption
    {
        LANRERIANotApplicable = -1,
        StoreBasedList = 0,
        OverallList = 1,
        Lookup = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPartyLookupPriority
    {
        Name = 0,
        Code = 1,
        Identification = 2,
        Address = 3,
        City = 4,
        Phone = 5,
        Fax = 6,
        Email = 7,
        PIN = 8,
        PanNo = 9,
        STNo = 10,
        TinNo = 11,
        MappingCode = 12,
        CSTNo = 13,
        ServiceTaxRegNo = 14
    }

    /// <summary>
    /// Numbering starts at 1, so an unassigned party type is 0 and matches no member.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPartyType
    {
        ExciseTrader = 1,
        ExciseManufacturer = 2,
        Trader = 3,
        Manufacturer = 4,
        Overseas = 5,
        Consignee = 6,
        Consignor = 7
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPartyWiseOutstanding
    {
        PartyLevel = 0,
        SubPartyLevel = 1
    }

    /// <summary>
    /// Perquisite n is numbered 17 + n; for example, Perquisite5 is 22 and Perquisite20 is 37.
    /// Values 5 to 17 and 38 to 40 have no member, and NPS stands alone at 41.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPayConSetup
    {
        None = 0,
        Configuration = 1,
        OverTime = 2,
        ESI = 3,
        PF = 4,
        Perquisite1 = 18,
        Perquisite2 = 19,
        Perquisite3 = 20,
        Perquisite4 = 21,
        Perquisite5 = 22,
        Perquisite6 = 23,
        Perquisite7 = 24,
        Perquisite8 = 25,
        Perquisite9 = 26,
        Perquisite10 = 27,
        Perquisite11 = 28,
        Perquisite12 = 29,
        Perquisite13 = 30,
        Perquisite14 = 31,
        Perquisite15 = 32,
        Perquisite16 = 33,
        Perquisite17 = 34,
        Perquisite18 = 35,
        Perquisite19 = 36,
        Perquisite20 = 37,
        NPS = 41
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPayDayType
    {
        Normal = 0,
        Holiday = 1,
        WeeklyOff = 2
    }

    /// <summary>
    /// Values fall into bands: Misc n equals n for 1 to 20, named expense and payable items start
    /// at 100, and statutory and deduction items start at 1000. No member is 0, so the default
    /// value is unnamed.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPayExtraComponent
    {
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
        Misc11 = 11,
        Misc12 = 12,
        Misc13 = 13,
        Misc14 = 14,
        Misc15 = 15,
        Misc16 = 16,
        Misc17 = 17,
        Misc18 = 18,
        Misc19 = 19,
        Misc20 = 20,
        Incentive = 100,
        LeaveBenefit1 = 101,
        LeaveBenefit2 = 102,
        OverTime = 103,
        ESIExpense = 104,
        PFExpense = 105,
        SalaryPayable = 106,
        Indemnity = 107,
        /// <summary>
        /// PerquisiteExpense n is 107 + n, so PerquisiteExpense1 is 108 and PerquisiteExpense20 is
        /// 127.
        /// </summary>
        PerquisiteExpense1 = 108,
        PerquisiteExpense2 = 109,
        PerquisiteExpense3 = 110,
        PerquisiteExpense4 = 111,
        PerquisiteExpense5 = 112,
        PerquisiteExpense6 = 113,
        PerquisiteExpense7 = 114,
        PerquisiteExpense8 = 115,
        PerquisiteExpense9 = 116,
        PerquisiteExpense10 = 117,
        PerquisiteExpense11 = 118,
        PerquisiteExpense12 = 119,
        PerquisiteExpense13 = 120,
        PerquisiteExpense14 = 121,
        PerquisiteExpense15 = 122,
        PerquisiteExpense16 = 123,
        PerquisiteExpense17 = 124,
        PerquisiteExpense18 = 125,
        PerquisiteExpense19 = 126,
        PerquisiteExpense20 = 127,
        /// <summary>
        /// NPSExpense at 128 sits between the two perquisite runs, so PerquisitePayable n is 128 +
        /// n; for example, PerquisitePayable1 is 129.
        /// </summary>
        NPSExpense = 128,
        PerquisitePayable1 = 129,
        PerquisitePayable2 = 130,
        PerquisitePayable3 = 131,
        PerquisitePayable4 = 132,
        PerquisitePayable5 = 133,
        PerquisitePayable6 = 134,
        PerquisitePayable7 = 135,
        PerquisitePayable8 = 136,
        PerquisitePayable9 = 137,
        PerquisitePayable10 = 138,
        PerquisitePayable11 = 139,
        PerquisitePayable12 = 140,
        PerquisitePayable13 = 141,
        PerquisitePayable14 = 142,
        PerquisitePayable15 = 143,
        PerquisitePayable16 = 144,
        PerquisitePayable17 = 145,
        PerquisitePayable18 = 146,
        PerquisitePayable19 = 147,
        PerquisitePayable20 = 148,
        /// <summary>
        /// The block from 1000 to 1011 is contiguous and far above the other bands, so a test such
        /// as value &gt;= 1000 selects exactly these twelve members.
        /// </summary>
        LWF = 1000,
        ProfessionalTax = 1001,
        TDS = 1002,
        LoanDeduction = 1003,
        EmployerESI = 1004,
        EmployerPF = 1005,
        FinancialDeduction = 1006,
        EmployeeESI = 1007,
        EmployeePF = 1008,
        LWFExpense = 1009,
        EmployerNPS = 1010,
        EmployeeNPS = 1011
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPayPostingGLBasedOn
    {
        None = 0,
        BranchWise = 1,
        DivisionWise = 2,
        DepartmentWise = 3
    }

    /// <summary>
    /// AbsentDayBeforeAndAfter is 3, which is AbsentDayBefore | AbsentDayAfter (1 | 2), so
    /// combining the two single cases bitwise gives the combined member.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPaySuppressHolidayWOffFor
    {
        None = 0,
        AbsentDayBefore = 1,
        AbsentDayAfter = 2,
        AbsentDayBeforeAndAfter = 3
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPayType
    {
        Credit = 0,
        Cash = 1,
        Imprest = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPaymentAdviceType
    {
        PaymentAdvice = 0,
        PDC = 1
    }

    /// <summary>
    /// OnHold is 10, leaving 4 to 9 unnamed. A range test such as value &lt;= AutoPaid excludes
    /// OnHold.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPaymentStatus
    {
        Manual = 0,
        Pending = 1,
        Initiated = 2,
        AutoPaid = 3,
        OnHold = 10
    }

    /// <summary>
    /// Receipt-side vouchers occupy 3 to 5 and payment-side vouchers 6 to 8, with CommonVoucher at
    /// the default 0 and the expense and income vouchers at 1 and 2.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPaymentVoucherType
    {
        CommonVoucher = 0,
        ExpenseVoucher = 1,
        IncomeVoucher = 2,
        ReceiptVoucher = 3,
        AdvanceReceiptVoucher = 4,
        ReceiptRefundVoucher = 5,
        PaymentVoucher = 6,
        AdvancePaymentVoucher = 7,
        PaymentRefundvoucher = 8
    }

    /// <summary>
    /// Perquisite n is 3 + n here but 17 + n in LANRERIAPayConSetup. Casting Perquisite1 from that
    /// type through int (18) therefore yields Perquisite15 here, so conversions between the two
    /// must go by name or an explicit map.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPayrollPostingType
    {
        PayrollPosting = 0,
        LeaveProvision = 1,
        IndemnityProvision = 2,
        Depericiation = 3,
        Perquisite1 = 4,
        Perquisite2 = 5,
        Perquisite3 = 6,
        Perquisite4 = 7,
        Perquisite5 = 8,
        Perquisite6 = 9,
        Perquisite7 = 10,
        Perquisite8 = 11,
        Perquisite9 = 12,
        Perquisite10 = 13,
        Perquisite11 = 14,
        Perquisite12 = 15,
        Perquisite13 = 16,
        Perquisite14 = 17,
        Perquisite15 = 18,
        Perquisite16 = 19,
        Perquisite17 = 20,
        Perquisite18 = 21,
        Perquisite19 = 22,
        Perquisite20 = 23
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPivotType
    {
        Row = 0,
        ColumnID = 1,
        ColumnCaption = 2,
        Data = 3
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPlantCapacityPerDayBasedOn
    {
        NotRequired = 0,
        ItemGroup = 1,
        ItemSubGroup = 2,
        Item = 3
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPostingGLOption
    {
        NotRequired = 0,
        ItemWise = 1,
        DocumentWise = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPostingLedgerType
    {
        Posting = 0,
        Inventory = 1,
        WIP = 2,
        COGs = 3,
        Unbilled = 4
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPostingOption
    {
        LineItem = 0,
        WithNetAmount = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPostingType
    {
        None = 0,
        Financial = 1,
        Stock = 2
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPrePlanType
    {
        Final = 0,
        PreDocument = 1
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPreferredAddress
    {
        Residence = 0,
        Office = 1
    }

    /// <summary>
    /// Codes run from 1 to 22 with no zero member, so an unassigned dependency holds 0 and matches
    /// none of them.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPrefixDependency
    {
        BranchCode = 1,
        BranchName = 2,
        GodownCode = 3,
        GodownName = 4,
        Day = 5,
        Month = 6,
        Year = 7,
        DivisionCode = 8,
        DivisionName = 9,
        ParentCode = 10,
        ParentName = 11,
        GrandParentCode = 12,
        GrandParentName = 13,
        Description = 14,
        SNo = 15,
        BrandName = 16,
        BrandCode = 17,
        CounterName = 18,
        FinancialYear = 19,
        PartyName = 20,
        PartyCode = 21,
        PartyIdentification = 22
    }

    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPrefixSuffixType
    {
        Prefix = 0,
        Suffix = 1
    }

    /// <summary>
    /// Presence is 0 and is therefore the default for an unassigned day. The trailing comma after
    /// Tour is valid C# and adds no member.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPresence
    {
        Presence = 0,
        Absent = 1,
        Leave = 2,
        WeeklyOff = 3,
        Tour = 4,
    }

    /// <summary>
    /// Party is 0 and so is the default basis; Mst_Blank is 2.
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAPrice_DiscountCategoryBasedOn
    {
        Party = 0,
        SubParty = 1,
        Mst_Blank = 2
    }

}
