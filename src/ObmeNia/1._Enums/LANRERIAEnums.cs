/*
 * Defines the int-backed option sets that the rest of the program uses for firm, item, garment,
 * ledger, leave, label, device and machine settings. No enum here has methods. Each member's
 * number is either given outright or is one more than the member before it, so moving or inserting
 * a member changes the number behind every later implicit member. Several sets reserve -1 for a
 * LANRERIANotApplicable member, and several start at 1 or skip numbers, so default(T), which is 0,
 * may have no name. Most sets carry [Serializable], and a few carry DescriptionAttribute text that
 * is read through reflection rather than returned by ToString.
 */
namespace ObmeNia
{
    using System;
    using System.ComponentModel;
    using SmartAssembly.Attributes;

    /// <summary>
    /// Sampling is 0 and Order is 1, so an unset field of this type reads as Sampling.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAFinishItemStage
    {
        Sampling,
        Order
    }

    /// <summary>
    /// Values run from 1 to 10 and no member is 0, so an unset field holds 0, Enum.IsDefined
    /// returns false for it, and ToString gives "0".
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAFirmType
    {
        Individual = 1,
        Company = 2,
        Partnership = 3,
        HUF = 4,
        InterCompany = 5,
        InterBranch = 6,
        Proprietor = 7,
        AOP_Trust = 8,
        Firm = 9,
        Govt_PSU = 10
    }




    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAFixDepositeEncashRenew
    {
        Encash = 0,
        Renew = 1
    }

    /// <summary>
    /// Both is 3, the same number as AR | AP (1 | 2). The type has no [Flags] attribute, so Both
    /// formats as its own name and any other combined value prints only as a number.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAFixGL_PartyType
    {
        None = 0,
        AR = 1,
        AP = 2,
        Both = 3
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAFreeBeePromotionQtyOption
    {
        OnEveryQty = 0,
        OnOrAboveQty = 1
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAFreeBeeType
    {
        DiscountedCoupon = 0,
        GiftVoucherForNextPurchase = 1,
        FreeItem = 2,
        BonusLoyaltyPoints = 3,
        ScratchCard = 4,
        AutoItem = 5

    }


    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAFuelType
    {
        Diesel,
        Petrol,
        CNG
    }

    /// <summary>
    /// NotApplicable takes 0 implicitly, and the explicit values jump to 31, 32, 7, 3 and 49 out of
    /// order. Enum.GetValues returns members sorted by value: NotApplicable, Sales, Purchase, COGs,
    /// Inventory, ServiceInward, ServiceOutward, UnbilledSales. A list built from it therefore does
    /// not follow the source order.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAGLMappingTypes
    {
        NotApplicable,
        Sales = 1,
        Purchase = 2,
        ServiceInward = 31,
        ServiceOutward = 32,
        Inventory = 7,
        COGs = 3,
        UnbilledSales = 49
    }

    /// <summary>
    /// Carries no [Serializable] or other attributes, unlike most sets here. GRN is 0,
    /// GRNCumDispatch is 1 and GRNCumInterBranchIssue is 2, all by position.
    /// </summary>
    public enum FCAGRNType
    {
        GRN,
        GRNCumDispatch,
        GRNCumInterBranchIssue
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAGSTMasterType
    {
        HSN = 0,
        SAC = 1
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIATelrerexRateCalculateOn
    {
        Stock = 0,
        Pack = 1,
        GPack = 2
    }


    /// <summary>
    /// Numbered 1 to 19 with no member at 0. FitSample1st (6), FitSample2nd (7) and SizeSet (13)
    /// share their numbers with LANRERIAGarActivitySampleIssue.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarActivity
    {
        OCM = 1,
        KNP = 2,
        CostSheet = 3,
        LabDip = 4,
        BOM = 5,
        FitSample1st = 6,
        FitSample2nd = 7,
        InitialFabric = 8,
        Fabric = 9,
        Trim_Acc = 10,
        FPT = 11,
        GPT = 12,
        SizeSet = 13,
        GoldBlackSeal = 14,
        FileHandOver = 15,
        PCD = 16,
        LineStart = 17,
        Shipment = 18,
        PaymentTrack = 19
    }


    /// <summary>
    /// Reuses the numbers 6, 7 and 13 from LANRERIAGarActivity, so a cast between the two types
    /// keeps the activity name. For example,
    /// (LANRERIAGarActivity)LANRERIAGarActivitySampleIssue.SizeSet is SizeSet. Any other
    /// LANRERIAGarActivity value cast to this type gives an unnamed number. The Description text,
    /// such as "1st Fit Sample", is the display form and is not what ToString returns. This type
    /// has no [Serializable].
    /// </summary>
    public enum LANRERIAGarActivitySampleIssue
    {
        [Description("1st Fit Sample")]
        FitSample1st = 6,
        [Description("2nd Fit Sample")]
        FitSample2nd = 7,
        [Description("Size Set")]
        SizeSet = 13
    }


    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarBOMBasedOnStyle
    {
        NotRequired,
        Combo,
        Size,
        Both

    }

    /// <summary>
    /// The Description text equals the member name, so the display form and ToString give the same
    /// string.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarMadeIn
    {
        [Description("Indian")]
        Indian,

        [Description("Imported")]
        Imported
    }

    /// <summary>
    /// Pending is 0, so an unset status reads as Pending, and NotApplicable is the last value at 3.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarOrderActivityStatus
    {
        Pending,
        InProcess,
        Closed,
        NotApplicable
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarSneakerStage
    {
        KnittingInhouse,
        Knitting,
        LinkingAndRversing,
        PressingAndPairing,
        FinishingAndPackaging
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarmentElementType
    {
        Normal = 0,
        Complex = 1,
        Tape = 2
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarmentItemType
    {
        Others,
        Accessories,
        Fabric,
        FinishStyle,
        General,
        Garment,
        Yarn,
        Chemical,
        Dyeing
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarmentKnitType
    {
        CircularKnit,
        FlatKnit,
        Tape

    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarmentMerchandiserType
    {
        Merchandiser,
        Master,
        Designer

    }

    /// <summary>
    /// NA is 0, Yes is 1 and No is 2. The default is NA, and a 0/1 flag cast to this type maps 0 to
    /// NA rather than to No.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGarmentSlitLine
    {
        NA,
        Yes,
        No
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGender
    {
        Male,
        Female
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGlAttributeType
    {
        MasterBased,
        DocumentBased,
        GLDependentMaster
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGridReportRowStyle
    {
        Normal,
        Bold
    }



    /// <summary>
    /// -1 marks not applicable, and the other three count up from 0, so an unset field reads as No.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAGrossWeightOption
    {
        LANRERIANotApplicable = -1,
        No = 0,
        Yes = 1,
        YesWithNetAsDocQty = 2
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAHelpTopics
    {
        None = 0,
        Authorization = 1,
        MRPSystem = 2,
        JwelleryPosting = 3
    }

    /// <summary>
    /// Half is 0, so a default value is Half, not Full.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAHolidaysType
    {
        Half = 0,
        Full = 1
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAICICI_Text
    {
        Account_Registration_Request_Pending,
        Account_Registered,
        Account_Requested,
        Bankt_Transaction_Initiated,
        Bankt_Transaction_Success
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIDProof
    {
        Passport,
        VotersID,
        DL,
        PANCard
    }

    /// <summary>
    /// The only member, USBCOM, is 0, so every default value of this type is USBCOM.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIMEConfigComPort
    {
        USBCOM
    }

    /// <summary>
    /// The values are positions, not counts: Single is 0, Double is 1 and Four is 2.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIMEConfigIMEICheck
    {
        Single,
        Double,
        Four
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIMEConfigPlatform
    {
        MTKFP,
        MTKSP,
        Qualcomm,
        Spread,
        YEP
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIMEConfigProjectPrint
    {
        Print,
        Write,
        WriteAndPrint
    }

    /// <summary>
    /// The sole member COM1 is 0, so it is also the default.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIMEConfigRefreshPrintPort
    {
        COM1
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIMEConfigTrack
    {
        None
    }

    /// <summary>
    /// -1 marks not applicable and OrderBased is 0, so an unset field reads as OrderBased.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIMEIDataBankBasedOn
    {
        LANRERIANotApplicable = -1,
        OrderBased = 0,
        ItemBased = 1
    }

    /// <summary>
    /// Numbered purely by position, so EXW_ExWorks is 0 and DAP_DeliveredAtPlace is 14. Inserting a
    /// term shifts the number of every term after it.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAINCOTerms
    {
        EXW_ExWorks,
        LANRERIA_FreeCarrier,
        FAS_FreeAlongsideShip,
        FOB_FreeOnBoard,
        CFR_CostAndFreight,
        CostInsuranceAndFreight,
        CIP_CarriageAndInsurancePaid,
        CPT_CarriagePaidTo,
        DAF_DeliveredAtFrontier,
        DES_DeliveredExShip,
        DEQ_DeliveredExQuay,
        DDU_DeliveredDutyUnpaid,
        DDP_DeliveredDutyPaid,
        DAT_DeliveredAtTerminal,
        DAP_DeliveredAtPlace
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAIQCBasedOn
    {
        RejectionNote,
        IQC_ItemLevel,
        IQC_MultiDetailLevel
    }

    /// <summary>
    /// Starts at Male = 1 and ends at SeniorCitizen = 3, so 0 has no name.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAITType
    {
        Male = 1,
        Female = 2,
        SeniorCitizen = 3
    }

    /// <summary>
    /// Sixteen is 1 and TwentyFour is 2. The numbers are positions, not the sizes in the names.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAImageEnum
    {
        None = 0,
        Sixteen = 1,
        TwentyFour = 2
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAIncentiveTerms
    {
        PercentageOnAmount,
        FixedAmount,
        FixedAmountPerQuantity
    }

    /// <summary>
    /// NotRequired has no explicit value, so it takes -1 + 1 = 0. SingleLevel is then 1 and
    /// MultiLevel is 2.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAInputPackingDetail
    {
        LANRERIANotApplicable = -1,
        NotRequired,
        SingleLevel,
        MultiLevel
    }

    /// <summary>
    /// OK is 0, so an unset inspection status reads as OK.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAInspectionStatus
    {
        OK,
        Rejected
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAIntegrationConfigStatus
    {
        NoData,
        Requested,
        Registered
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAIntegrationType
    {
        NotRequred = 0,
        ICICI_Payment = 1
    }

    /// <summary>
    /// Starts at 1, so One to Three match their numbers and NLevel is 4. No member is 0.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAInventoryLevel
    {
        One = 1,
        Two = 2,
        Three = 3,
        NLevel = 4
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAInventoryType
    {
        CoreInventory = 0,
        Parking = 1,
        OptionalParking = 2
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemAllowZeroRate
    {
        NotAllow,
        Sales,
        Purchase,
        Both
    }

    /// <summary>
    /// Attribute2 to Attribute10 carry the numbers 2 to 10, and no member uses 1. Party follows
    /// Attribute10 with no explicit value, so it takes 11.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemAttributeParentListType
    {
        None,
        Attribute2 = 2,
        Attribute3 = 3,
        Attribute4 = 4,
        Attribute5 = 5,
        Attribute6 = 6,
        Attribute7 = 7,
        Attribute8 = 8,
        Attribute9 = 9,
        Attribute10 = 10,
        Party
    }

    /// <summary>
    /// -1 marks not applicable, and the rest run from FinishProduct = 0 to ServiceProduction = 8.
    /// These numbers differ from same-named members of LANRERIAItemMasterCategory, where
    /// FinishProduct is 1 and GiftVoucher is 9. Converting between the two types by cast therefore
    /// changes the meaning; only matching by name keeps it.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemCategory
    {
        LANRERIANotApplicable = -1,
        FinishProduct = 0,
        BusinessArticleOtherThanFinish = 1,
        ServiceCustomer = 2,
        ServiceVendor = 3,
        BusinessAsset = 4,
        AdminArticles = 5,
        AdminAsset = 6,
        GiftVoucher = 7,
        ServiceProduction = 8
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemDescAttributeBased
    {
        No = 0,
        Yes = 1,
        YesWithoutNameChange = 2,
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemDetailOptionType
    {
        LANRERIANotApplicable = -1,
        Description = 0,
        FullDetail = 1
    }

    /// <summary>
    /// Both is 1, placed between MasterOnly (0) and Document (2) rather than last.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemExtinAskIn
    {
        MasterOnly = 0,
        Both = 1,
        Document = 2
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemLevel
    {
        Item,
        SubGroup,
        Group,
        SubItem,
        UPC
    }

    /// <summary>
    /// The first four members match LANRERIAItemMDAttributeTypeNew by name and number, and the
    /// first three match LANRERIAItemSDAttributeType. TextBasedBalancePopUp (4), PackingListType
    /// (5) and TextBasedBalancePopUpWithValidation (6) exist only here, so casting them to the
    /// shorter types gives unnamed values.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemMDAttributeType
    {
        MasterBased,
        DocumentBased,
        ItemDependentMaster,
        TextOnly,
        TextBasedBalancePopUp,
        PackingListType,
        TextBasedBalancePopUpWithValidation
    }

    /// <summary>
    /// Uses the same names and numbers, 0 to 3, as the first four members of
    /// LANRERIAItemMDAttributeType.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemMDAttributeTypeNew
    {
        MasterBased,
        DocumentBased,
        ItemDependentMaster,
        TextOnly
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemMapping
    {
        None,
        ItemVsParty,
        ItemVsProject
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemMappingMode
    {
        PostingGL,
        Taxcode,
        Rate,
        QualityParameter
    }

    /// <summary>
    /// Counting from RawMaterial at 0 puts AdminAsset at 21. SemiFinish is then set to 23, which
    /// leaves 22 without a name.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemMasterCategory
    {
        RawMaterial,
        FinishProduct,
        CapitalGoods,
        PackingMaterial,
        Trading,
        Stores_Spares,
        Wastage,
        Scrap,
        PrepaidCard,
        GiftVoucher,
        DiscountCoupons,
        FreeScratchCard,
        AdminInventory,
        AdminNonInventory,
        AdminService,
        AdminNone,
        ServiceCustomer,
        ServiceVendor,
        ServiceCommon,
        ServiceProduction,
        BusinessAsset,
        AdminAsset,
        SemiFinish = 23
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemProcurementType
    {
        Production,
        Purchase,
        ProductionMakeToStock
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemPropertyAtLevel
    {
        NotRequired,
        GroupLevel,
        SubGroupLevel
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemPropertyCorrectionFactorBasedOn
    {
        Percentage,
        Amount
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemQualityParameterType
    {
        Qualitative,
        Quantitative
    }

    /// <summary>
    /// AsPerCurrency is 0 and Zero is -1, so One to Five equal their own numbers while Zero uses
    /// the negative value. A default or unset field reads as AsPerCurrency, not Zero.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemRateDecimal
    {
        AsPerCurrency = 0, Zero = -1, One = 1, Two = 2, Three = 3, Four = 4, Five = 5
    }
    /// <summary>
    /// Uses the same three names and numbers as the first three members of
    /// LANRERIAItemMDAttributeType.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemSDAttributeType
    {
        MasterBased,
        DocumentBased,
        ItemDependentMaster
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemSelection
    {
        /// <summary>
        /// -1 marks not applicable, so ItemOnly is 0 and is the default.
        /// </summary>
        LANRERIANotApplicable = -1,
        ItemOnly = 0,
        ItemHierarchy = 1
    }


    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemServiceType
    {
        PurelyService,
        RepairService,
        ProcessService
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAItemSetSelectedItemOption
    {
        AllItems = 0,
        ItemGroup = 1,
        ItemSubGroup = 2,
        Items = 3,
        SubDetailsAttributes = 4,
        ItemAttributes = 5
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAJobBookingSpareReqd
    {
        Required,
        Available
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAJobBookingType
    {
        Warranty = 0,
        NonWarranty = 1
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAJobCardStatus
    {
        Open = 0,
        Close = 1
    }

    /// <summary>
    /// Numbers follow declaration order from 0 to 9. Caster is 7, after Other at 6, with
    /// SingleStage and Repair following at 8 and 9.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAJobberType
    {
        Common = 0,
        Maker = 1,
        Setter = 2,
        Buffer = 3,
        Polisher = 4,
        Certification = 5,
        Other = 6,
        Caster = 7,
        SingleStage = 8,
        Repair = 9
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAJobcardProcessType
    {
        Dying,
        ReProcess,
        White,
        RFD,
        Washing,
        IRP,
        Padder,
        Hydro,
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAJoiningListStatus
    {
        Pending,
        Submitted,
        NA
    }

    /// <summary>
    /// Members are numbered 0 to 29 by position. Most Description strings equal the member name,
    /// but several differ. COGS_DirectExpenses, GA_IndirectExpenses, OtherIncome and HRPayouts have
    /// spaced display text, and ShareholdersEquity's description reads "ShareholderEquity". Lookups
    /// by description and by name therefore give different strings for these members.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAKRAComponent
    {
        [Description("GrossProfit")]

        GrossProfit,

        [Description("NetSales")]
        NetSales,

        [Description("Cost of Goods Sold + Direct Expenses")]
        COGS_DirectExpenses,

        [Description("OperatingIncome")]
        OperatingIncome,

        [Description("NetProfit")]
        NetProfit,

        [Description("NetIncome")]
        NetIncome,

        [Description("ShareholderEquity")]
        ShareholdersEquity,

        [Description("TotalAsset")]
        TotalAsset,

        [Description("TotalEquity")]
        TotalEquity,

        [Description("FixedAssets")]
        FixedAssets,

        [Description("WorkingCapital")]
        WorkingCapital,

        [Description("EBIT")]
        EBIT,

        [Description("InvestedCapital")]
        InvestedCapital,

        [Description("NonInterestExpenses")]
        NonInterestExpenses,

        [Description("Revenue")]
        Revenue,

        [Description("NetDebt")]
        NetDebt,

        [Description("CurrentAssets")]
        CurrentAssets,

        [Description("CurrentLiabilities")]
        CurrentLiabilities,

        [Description("Inventories")]
        Inventories,

        [Description("Prepayment")]
        Prepayment,

        [Description("CashAndMarketableSecurities")]
        CashAndMarketableSecurities,

        [Description("OperatingCash")]
        OperatingCash,

        [Description("TotalDebts")]
        TotalDebts,

        [Description("AccountsReceivable")]
        AccountsReceivable,

        [Description("Purchase")]
        Purchase,

        [Description("TotalLiabilities")]
        TotalLiabilities,

        [Description("AccountsPayable")]
        AccountsPayable,

        [Description("G&A (Indirect) Expenses")]
        GA_IndirectExpenses,

        [Description("Other Income")]
        OtherIncome,

        [Description("HR Payouts")]
        HRPayouts
    }

    /// <summary>
    /// TotalDebit is 0 and LANRERIAFunction is 4. NetOfDebitCredit (2) and NetOfCreditDebit (3) are
    /// separate members, and their display text shows the two sides in opposite order.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAKRAFunction
    {
        [Description("Total Debit")]
        TotalDebit,

        [Description("Total Credit")]

        TotalCredit,

        [Description("Net of Debit & Credit")]
        NetOfDebitCredit,

        [Description("Net of Credit & Debit")]
        NetOfCreditDebit,

        [Description("LANRERIA Function")]
        LANRERIAFunction
    }

    /// <summary>
    /// Group is 0 and Ledger is 1, so an unset level reads as Group.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCAKRALevel
    {
        [Description("Group")]

        Group,

        [Description("Ledger")]
        Ledger
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum FCALCOpeningCustomerBasedOn
    {
        Quantity,
        Amount,
        Both
    }

    /// <summary>
    /// The numeric suffixes are not the values, because members count up in declaration order. For
    /// example, Carton2 is 4, IMEI2 is 8, Pallate is 13 and Bin4 is 20.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALabelPrintFormat
    {
        Carton,
        GiftBox,
        PTN,
        IMEI,
        Carton2,
        Carton3,
        GiftBox2,
        GiftBox3,
        IMEI2,
        IMEI3,
        Carton4,
        GiftBox4,
        IMEI4,
        Pallate,
        Pallate2,
        Pallate3,
        Pallate4,
        Bin,
        Bin2,
        Bin3,
        Bin4
    }

    /// <summary>
    /// Default is 0 and English is 1, so an unset value is Default, not English.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALanguageType
    {
        Default,
        English,
        Hindi,
        Vietnamese,
        Chinese,
        German,
        Arabic,
        Japanese
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALeaveAdjustmentType
    {
        Accrual,
        Deduction,
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALeaveApplicable
    {
        YearlyFlat,
        MonthlyFlat,
        YearlySOP,
        SlabBenefit,
        YearlyFlatTotalAccural
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALeaveDeductionBasedOn
    {
        ActualDays,
        WorkingDays,
        FixedDays,
        SetupBased,
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALeaveIndemnity
    {
        Leave = 0,
        Indemnity = 1
    }

    /// <summary>
    /// NotApplicable here is 0, not -1 as with the LANRERIANotApplicable members elsewhere, so it
    /// is also the default.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALeavePayOption
    {
        NotApplicable = 0,
        PayRoll = 1,
        PayVoucher = 2
    }

    /// <summary>
    /// OnLeave to BeforeJoiningDate take 0 to 3 by position, then AfterEOS jumps to 5, so 4 has no
    /// name. The last four members are explicit, from 5 to 8.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALeavePeriodType
    {
        OnLeave,
        ResumeAfterDate,
        ResumeBeforeDate,
        BeforeJoiningDate,
        AfterEOS = 5,
        JoinDateToPreMon = 6,
        TimesheetAbsent = 7,
        CompensatoryLeave = 8,
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALeaveType
    {
        EarnedLeave,
        CasualLeave,
        SickLeave,
        Others
    }

    /// <summary>
    /// Implicit numbering runs from NotRequired at 0 to ItemProjectGroup at 11. DocumentBranchState
    /// is set to 13, which leaves 12 unnamed. The members after it continue implicitly, from
    /// DocumentParty at 14 to ItemGroup_ProjectGroup at 19.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALedgerMappingBasedOn
    {
        NotRequired,
        ItemWise,
        ItemWarehouse,
        ItemBranch,
        ItemDivision,
        DocumentWarehouse,
        DocumentBranch,
        DocumentDivision,
        DocumentTaxCode,
        Document,
        DocumentProjectGroup,
        ItemProjectGroup,
        DocumentBranchState = 13,
        DocumentParty,
        ItemGroupWise,
        ItemGroup_Warehouse,
        ItemGroup_Branch,
        ItemGroup_Division,
        ItemGroup_ProjectGroup
    }

    /// <summary>
    /// Cash is 1, so Bank becomes 2 and GL becomes 3, and 0 has no name.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALedgerType
    {
        Cash = 1,
        Bank,
        GL
    }

    /// <summary>
    /// -1 marks not applicable and No is 0, so an unset field reads as No.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALinkWithPaymentAdvicePDC
    {
        LANRERIANotApplicable = -1,
        No = 0,
        Yes = 1,
        YesWithNoChange = 2
    }

    /// <summary>
    /// -1 marks not applicable and NotRequired is 0, so an unset field reads as NotRequired.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALinkageOptionType
    {
        LANRERIANotApplicable = -1,
        NotRequired = 0,
        TextOnly = 1,
        Linkage = 2
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAListType
    {
        /// <summary>
        /// Starts at 1, so 0 is not a list type.
        /// </summary>
        MasterList = 1,
        EditDeleteList = 2
    }

    /// <summary>
    /// Both implicitly takes -1 + 1 = 0, then Debit is 1, Credit is 2 and None is 3. A default
    /// value therefore reads as Both, and None is not 0.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALoadProvisionalExpenses
    {
        LANRERIANotApplicable = -1,
        Both,
        Debit,
        Credit,
        None
    }

    /// <summary>
    /// YearlyFlat is 1, so ReducingBalance is 2 and no member is 0.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALoanInterestType
    {
        YearlyFlat = 1,
        ReducingBalance
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALogisticMode
    {
        Self,
        Transporter
    }

    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALogisticType
    {
        New,
        Replacement
    }


    /// <summary>
    /// MultiDetailAttribute1 to MultiDetailAttribute5 take 4 to 8 by position. SubItemCode is set
    /// to 10, which leaves 9 unnamed, and the rest are explicit up to BatchNo at 16.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIALookupPriority
    {
        UPCCode,
        ItemCode,
        ItemDescription,
        MappedBarcode,
        MultiDetailAttribute1,
        MultiDetailAttribute2,
        MultiDetailAttribute3,
        MultiDetailAttribute4,
        MultiDetailAttribute5,
        SubItemCode = 10,
        SubItemName = 11,
        ItemCodeAndSubItemCode = 12,
        MultiDetailUPCCode = 13,
        Box_Lorvetro = 14,
        UniqueSerialNo = 15,
        BatchNo = 16
    }

    /// <summary>
    /// Working is 0, so an unset status reads as Working.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMachineBreakdownStatus
    {
        Working = 0,
        NonWorking = 1
    }

    /// <summary>
    /// Functional is 0 both here and in LANRERIAMachineMaintenanceCondition, but 1 means Retired
    /// here and Breakdown there. Casting between the two types keeps only Functional's meaning.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMachineCondition
    {
        Functional = 0,
        Retired = 1,
        Sold = 2
    }


    /// <summary>
    /// Has no [Serializable]. Functional is 0 and is the default.
    /// </summary>
    public enum LANRERIAMachineMaintenanceCondition
    {
        Functional = 0,
        Breakdown = 1
    }
}
