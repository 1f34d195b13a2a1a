using System;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    /// <summary>
    /// Master list subtype for common list helper "fltObjectMaster" Tag property. Do not change the values as they are used elsewhere
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMasterListSubType
    {
        /// <summary>
        /// No subtype
        /// </summary>
        None,

        /// <summary>
        /// Warehouse type: Production Floor WIP
        /// </summary>
        fltWarehouseAll_WarehouseTypeProductionFloorWIP,

        /// <summary>
        /// Warehouse type: Finish or Raw Material
        /// </summary>
        fltWarehouseAll_WarehouseTypeInFinishRawMaterial,

        /// <summary>
        /// Warehouse type: Raw Material, WIP, Client Material or Service Vendor
        /// </summary>
        fltWarehouseAll_WarehouseTypeInRM_WIP_ClientMaterial_ServiceVendor,

        /// <summary>
        /// Warehouse type: Rejection
        /// </summary>
        fltWarehouseAll_WarehouseTypeRejection,

        /// <summary>
        /// Warehouse type: not Rejection
        /// </summary>
        fltWarehouseAll_WarehouseTypeNotInRejection,

        /// <summary>
        /// Warehouse type:Internal Quality Checking
        /// </summary>
        fltWarehouseAll_WarehouseTypeInternalQualityChecking,

        /// <summary>
        /// Warehouse type:Finish
        /// </summary>
        fltWarehouseAll_WarehouseTypeFinish,

        /// <summary>
        /// Warehouse type:Reserve
        /// </summary>
        fltWarehouseAll_WarehouseTypeReserve,

        /// <summary>
        /// Warehouse type:Raw Material
        /// </summary>
        fltWarehouseAll_WarehouseTypeRawMaterial,

        /// <summary>
        /// Warehouse type:Service Vendor
        /// </summary>
        fltWarehouseAll_WarehouseTypeServiceVendor,

        /// <summary>
        /// Warehouse type:Client Material
        /// </summary>
        fltWarehouseAll_WarehouseTypeClientMaterial,

        /// <summary>
        /// Warehouse type:Production Floor WIP
        /// </summary>
        fltBranchAndWarehouse__WarehouseTypeProductionFloorWIP,

        /// <summary>
        /// Item group garment Item type: Chemical and Dyeing
        /// </summary>
        fltItemGroupAll_GarmentItemTypeInChemicalAndDyeing,

        /// <summary>
        /// Item group not in the item category: Service Activity
        /// </summary>
        fltItemGroupAll_NotInServiceActivity,

        /// <summary>
        /// Sub item group garment Item type:Chemical and Dyeing
        /// </summary>
        fltItemSubGroupAll_GarmentItemTypeInChemicalAndDyeing,

        /// <summary>
        /// Sub item group not in the item category:Service Activity
        /// </summary>
        fltItemSubGroupAll_NotInServiceActivity,

        /// <summary>
        /// Finish item: Exist in item attribute
        /// </summary>
        fltFinishItem_ExistInItemAttribute,

        /// <summary>
        /// Item Not in the item category: Service Activity
        /// </summary>
        fltItemAll_NotInServiceActivity,

        /// <summary>
        /// Ledger type: Cash or Bank
        /// </summary>
        fltLedger_TypeInCashBank,

        /// <summary>
        /// Ledger type: Bank
        /// </summary>
        fltLedger_TypeInBank,

        /// <summary>
        /// Ledger type: Cash 
        /// </summary>
        fltLedger_TypeInCash,

        /// <summary>
        /// Ledger type : Not Cash on Bank
        /// </summary>
        fltLedger_TypeNotInCashBank,

        /// <summary>
        /// Ledger Main group: Asset And Liability
        /// </summary>
        fltLedger_MainGroupTypeInAssetAndLiability,

        /// <summary>
        /// Ledger group nature: Liability
        /// </summary>
        fltLedger_LedgerGroupNatureInLiability,

        /// <summary>
        /// Ledger Group nature: Asset
        /// </summary>
        fltLedger_LedgerGroupNatureInAsset,

        /// <summary>
        /// Ledger Group natue: Asset or Liability
        /// </summary>
        fltLedger_LedgerGroupNatureInAssetLiability,

        /// <summary>
        /// Ledger Not in Group Nature: Asset or Liability
        /// </summary>
        fltLedger_LedgerGroupNatureNotInAssetLiability,

        /// <summary>
        /// Ledger Group Nature: AR or AP
        /// </summary>
        fltLedger_LedgerGroupNatureInARAP,

        /// <summary>
        /// Ledger Group Nature: AR
        /// </summary>
        fltLedger_LedgerGroupNatureInAR,

        /// <summary>
        /// Ledger Group Nature: AP
        /// </summary>
        fltLedger_LedgerGroupNatureInAP,

        /// <summary>
        /// Ledger SubLedger applicable
        /// </summary>
        fltLedger_SubLedgerApplicable,

        /// <summary>
        /// Counting carries on implicitly from the members above, so this member is 32 (None is 0
        /// and fltLedger_SubLedgerApplicable is 31). Every value from here to
        /// fltDivisionAll_ForMaster depends on position. Inserting, removing or reordering anything
        /// above shifts these numbers, and the summary says the values are used elsewhere.
        /// </summary>
        fltProductionLineMaster_AssemblyLine,
        fltProductionLineMaster_PackagingLine,
        /// <summary>
        /// The three territory levels take 34, 35 and 36, in the order written.
        /// </summary>
        fltTerritory_Circle,
        fltTerritory_Zone,
        fltTerritory_Location,
        /// <summary>
        /// Value 37, the last implicit value before the jump to 40. This member is separate from
        /// fltUserMaster_User further down, which is 84, so the two names cannot stand in for each
        /// other.
        /// </summary>
        FltUserMaster_UserTypeUser, // See LANRERIAMasterFormGUIRights
        /// <summary>
        /// The explicit 40 leaves 38 and 39 unassigned, and every member below counts on from here.
        /// Members added above this line therefore no longer shift the values below it. Adding more
        /// than two members above still causes a clash: the third would take 40 and share it with
        /// this member, and the compiler accepts duplicate enum values without a warning.
        /// </summary>
        fltDivisionAll_ForMaster = 40,
        /// <summary>
        /// 41. From here down to fltItemSubGroupAll_MasterTypeServiceActivity the values run from
        /// 41 to 58 in the order written.
        /// </summary>
        fltItemAll_MasterTypeNotInFinishServiceActivity,
        /// <summary>
        /// The store spares, gift voucher and prepaid card category filters are 42, 43 and 44.
        /// </summary>
        fltItemAll_CategoryStoreSpares,
        fltItemAll_CategoryGiftVoucher,
        fltItemAll_CategoryPrepaidCard,
        /// <summary>
        /// The group and subgroup "not finish or service activity" filters are 45 and 46, in the
        /// same group-then-subgroup order as the older pair at 14 and 16.
        /// </summary>
        fltItemGroupAll_NotInFinishServiceActivity,
        fltItemSubGroupAll_NotInFinishServiceActivity,
        /// <summary>
        /// The customer and vendor price categories are 47 and 48.
        /// </summary>
        fltPriceCategory_Customer,
        fltPriceCategory_Vendor,
        /// <summary>
        /// The business partner finance filters take 49 to 52.
        /// </summary>
        fltBusinessPartnerFinance_SalesOrRetailerWithDistributor,
        fltBusinessPartnerFinance_SubPartyApplicable,
        fltBusinessPartnerFinance_Jobber,
        fltBusinessPartnerFinance_Creditors,
        /// <summary>
        /// 53. This is the item-level service activity filter, separate from the item subgroup one
        /// at 58.
        /// </summary>
        fltItemAll_MasterTypeInServiceActivity,
        fltEnquiryLead_NotClosed,
        fltItemAll_ProcurementTypeProduction,
        /// <summary>
        /// The "not in finish" and "in finish" subgroup category filters are 56 and 57.
        /// </summary>
        fltItemSubGroupAll_CategoryNotInFinish,
        fltItemSubGroupAll_CategoryInFinish,
        fltItemSubGroupAll_MasterTypeServiceActivity,
        /// <summary>
        /// The explicit 59 equals the value implicit counting already gives here, so it changes
        /// nothing as things stand. If a member is added between fltDivisionAll_ForMaster and this
        /// line, the member just above would also become 59. Two names would then share one stored
        /// value, and the compiler would raise no error.
        /// </summary>
        fltItemSubGroupAll_MasterTypeBusinessAsset = 59,
        fltItemSubGroupAll_MasterTypeAdminArticle,
        fltItemSubGroupAll_MasterTypeAdminAsset,
        /// <summary>
        /// 62. Counting resumes from the explicit 59.
        /// </summary>
        fltItemAll_FinishCompositeItem,
        /// <summary>
        /// The service business pairs for item, item subgroup and item group take 63 to 68, with
        /// customer before vendor in each pair.
        /// </summary>
        fltItemServiceBusiness_ServiceCustomer,
        fltItemServiceBusiness_ServiceVendor,
        fltItemSubGroupServiceBusiness_ServiceCustomer,
        fltItemSubGroupServiceBusiness_ServiceVendor,
        fltItemGroupServiceBusiness_ServiceCustomer,
        fltItemGroupServiceBusiness_ServiceVendor,
        fltTenderAll_NotRecoLevel,
        /// <summary>
        /// The merchandiser type and master type filters are 70 and 71.
        /// </summary>
        fltGarMerchandiser_TypeMerchandiser,
        fltGarMerchandiser_TypeMaster,
        fltOperation_NotInDrawingAnaling,
        /// <summary>
        /// The sales team levels run from Area at 73 up to National at 76.
        /// </summary>
        fltSalesTeam_Area,
        fltSalesTeam_Regional,
        fltSalesTeam_Zonal,
        fltSalesTeam_National,
        /// <summary>
        /// The tax code filters run from 77 to 83. The four central/local and form required/not
        /// required combinations for non stock transfer come first. Local and central stock
        /// transfer follow at 81 and 82, and import/export is 83.
        /// </summary>
        fltTaxCode_TaxTypeCentral_FormNotRequired_UsedForNotStockTransfer,
        fltTaxCode_TaxTypeLocal_FormNotRequired_UsedForNotStockTransfer,
        fltTaxCode_TaxTypeCentral_FormRequired_UsedForNotStockTransfer,
        fltTaxCode_TaxTypeLocal_FormRequired_UsedForNotStockTransfer,
        fltTaxCode_TaxTypeLocal_UsedForStockTransfer,
        fltTaxCode_TaxTypeCentral_UsedForStockTransfer,
        fltTaxCode_UsedForImportExport,
        /// <summary>
        /// The user master filters take 84 to 89. The user group filters below use the same six
        /// suffixes in the same order at 90 to 95. Each group value is therefore its user
        /// counterpart plus 6, for example CVSS is 85 for users and 91 for groups.
        /// </summary>
        fltUserMaster_User,
        fltUserMaster_CVSS,
        fltUserMaster_Customer,
        fltUserMaster_Vendor,
        fltUserMaster_ESS,
        fltUserMaster_UnderSelfGroup,
        /// <summary>
        /// 90. The suffix order here matches the user master block above.
        /// </summary>
        fltUserGroupMaster_User,
        fltUserGroupMaster_CVSS,
        fltUserGroupMaster_Customer,
        fltUserGroupMaster_Vendor,
        fltUserGroupMaster_ESS,
        fltUserGroupMaster_UnderSelfGroup,
        /// <summary>
        /// 96.
        /// </summary>
        fltItemAll_WithBOM,
        /// <summary>
        /// The leave filters are not contiguous. ELOnly is 97, while Encashment and
        /// LeaveApplication are 100 and 101.
        /// </summary>
        fltLeave_ELOnly,
        /// <summary>
        /// The admin expense GL types are 98 for business and 99 for general.
        /// </summary>
        fltAdminExpensesGL_ExpenseTypeBusiness,
        fltAdminExpensesGL_ExpenseTypeGeneral,
        fltLeave_Encashment,
        fltLeave_LeaveApplication,
        /// <summary>
        /// The temporary and not confirmed employee filters are 102 and 103.
        /// </summary>
        fltEmployeeAll_Temporary,
        fltEmployeeAll_NotConfirmed,
        /// <summary>
        /// 104, followed by the expense and purchase ledger filter at 105 and the tender filter at
        /// 106.
        /// </summary>
        fltItemAll_RMForFinish,
        fltLedger_ExpenseAndPurchase,
        fltTenderAll_NotIsFinance,
        /// <summary>
        /// 107, the highest value in the enum. A new member added after this one gets 108 and
        /// leaves every existing value unchanged. A member added anywhere below
        /// fltItemSubGroupAll_MasterTypeBusinessAsset instead renumbers everything after it.
        /// </summary>
        fltUserGroupMaster_NotAdmin
    }

    /// <summary>
    /// Options for Equipment maintenance to be performed
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]

    public enum LANRERIAMachineMaintenanceFrequency
    {
        /// <summary>
        /// No action
        /// </summary>
        NotRequired = 0,

        /// <summary>
        /// Daily basis
        /// </summary>
        Daily = 1,

        /// <summary>
        /// Weekly basis
        /// </summary>
        Weekly = 2,

        /// <summary>
        /// BiWeekly basis
        /// </summary>
        BiWeekly = 3,

        /// <summary>
        /// Monthly basis
        /// </summary>
        Monthly = 4,

        /// <summary>
        /// Quarterly basis
        /// </summary>
        Quarterly = 5,

        /// <summary>
        /// Half Yearly
        /// </summary>
        HalfYearly = 6,

        /// <summary>
        /// Yearly Basis
        /// </summary>
        Yearly = 7,

        /// <summary>
        /// Other than the above, user defined
        /// </summary>
        Other = 8
    }

    /// <summary>
    /// Main right type for finance user module.DO NOT CHANGE. REUSING NOTES: J006 , J089, J090,Q103
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMainRightType
    {
        /// <summary>
        /// Admin Allowed : J006
        /// </summary>
        AdminAllowed = 1,

        /// <summary>
        /// New : J089, J090
        /// </summary>
        New = 2,

        /// <summary>
        /// Modify : J090,J089,J006
        /// </summary>
        Modify = 3,

        /// <summary>
        /// Delete : J089,J006
        /// </summary>
        Delete = 4,

        /// <summary>
        /// Print : J089,J006
        /// </summary>
        Print = 5,

        /// <summary>
        /// Export : J089,J006
        /// </summary>
        Export = 6,

        /// <summary>
        /// Message : J089,J006
        /// </summary>
        Message = 7,

        /// <summary>
        /// View : Q103
        /// </summary>
        View = 8
    }

    /// <summary>
    /// Make To Order Type for  Product Order
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMakeTo
    {
        /// <summary>
        ///  Make to Order 
        /// </summary>
        MakeToOrder,

        /// <summary>
        ///  Make to Stock
        /// </summary>
        MakeToStock
    }

    /// <summary>
    /// For handling how the DocumentHistory flag is manipulated
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAManageDocumentHistory
    {
        /// <summary>
        /// Not to be stored in DocumentHistory table
        /// </summary>
        No = 0,

        /// <summary>
        /// Store the doc in DocumentHistory
        /// </summary>
        Yes = 1,

        /// <summary>
        /// Selective store (GRN, Issue note)
        /// </summary>
        TriggerBased = 2
    }

    /// <summary>
    /// Options for manpower(resource) selection
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAManpowerSelectionBasedOn
    {
        /// <summary>
        /// Not applicable, for old transactions only, do not use
        /// </summary>
        LANRERIANotApplicable = -1,

        /// <summary>
        /// Individual manpower selection
        /// </summary>
        Individual = 0,

        /// <summary>
        /// Manpower team selection
        /// </summary>
        TeamBased = 1,

        /// <summary>
        /// Manpower skill set selection
        /// </summary>
        SkillSetBased = 2,
    }

    /// <summary>
    /// These flags are used by "fltMasterMappingView" related methods
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMappingType
    {
        /// <summary>
        /// No mapping required. Same as false.
        /// </summary>
        None,

        /// <summary>
        /// "Party" maped with "Branch" master list, MasterDB (PartyVsBranch master mapping table), UploadCriteria ("P.PartyCode()||'|'||B.BranchCode()" or "P.BusinessPartnerCode()||'|'||B.BranchCode()")
        /// </summary>
        PartyVsBranch,

        /// <summary>
        /// "Party" maped with "Division" master list, MasterDB (PartyVsDivision master mapping table), UploadCriteria ("P.PartyCode()||'|'||D.DivisionCode()" or "P.BusinessPartnerCode()||'|'||D.DivisionCode()")
        /// </summary>
        PartyVsDivision,

        /// <summary>
        /// "Party" maped with "Currency" master list, MasterDB (PartyVsCurrency master mapping table), UploadCriteria ("P.PartyCode()||'|'||C.CurrencyCode()" or "P.BusinessPartnerCode()||'|'||C.CurrencyCode()")
        /// </summary>
        PartyVsCurrency,

        /// <summary>
        /// "Item" maped with "Division" master list, MasterDB (ItemVsDivision master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        ItemVsDivision,

        /// <summary>
        /// "Branch" maped with "Division" master list, MasterDB (BranchVSDivision master mapping table), UploadCriteria ("B.BranchCode()||'|'||D.DivisionCode()" or "B.BranchCode()||Space(1)||'|'||D.DivisionCode()")
        /// </summary>
        BranchVsDivision = 6,

        /// <summary>
        /// "Warehouse" maped with "Branch" master list, MasterDB (WarehouseVsBranch master mapping table), UploadCriteria ("W.WarehouseCode()||'|'||B.BranchCode()" or "W.WarehouseCode()||'|'||B.BranchCode()||Space(1)").
        /// </summary>
        WarehouseVsBranch,

        /// <summary>
        /// "Warehouse" maped with "Division" master list, MasterDB (WarehouseVsDivision master mapping table), UploadCriteria ("W.WarehouseCode()||'|'||D.DivisionCode()").
        /// </summary>
        WarehouseVsDivision,

        /// <summary>
        /// "ItemGroup" maped with "Division" master list, MasterDB (ItemGroupVsDivision master mapping table), UploadCriteria ("IG.ItemGroupCode()||'|'||D.DivisionCode()").
        /// </summary>
        ItemGroupVsDivision,

        /// <summary>
        /// "ItemSubGroup" maped with "Division" master list, MasterDB (ItemSubGroupVsDivision master mapping table), UploadCriteria ("ISG.ItemSubGroupCode()||'|'||D.DivisionCode()").
        /// </summary>
        ItemSubGroupVsDivision,

        /// <summary>
        /// "Ledger" maped with "Division" master list, MasterDB (SubLedgerVsDivision master mapping table), UploadCriteria ("L.LedgerCode()||'|'||D.DivisionCode()").
        /// </summary>
        SubLedgerVsDivision,

        /// <summary>
        /// "Employee" maped with "Leave" master list, MasterDB (EmployeeVsLeave master mapping table), UploadCriteria ("Employee.EmployeeCode()||'|'||Leave.LeaveCode()").
        /// </summary>
        EmployeeVsLeave,

        /// <summary>
        /// "Campaign" maped with "Store" master list, MasterDB (CampaignVsStore master mapping table), UploadCriteria ("CampaignMaster.CampaignMasterCode()|'|'||BusinessPartner.BusinessPartnerCode()").
        /// </summary>
        CampaignVsStore,

        /// <summary>
        /// "Campaign" maped with "CardType" master list, MasterDB (CampaignVsCardType master mapping table), UploadCriteria ("CampaignMaster.CampaignMasterCode()|'|'||CRMCardType.CRMCardTypeCode()").
        /// </summary>
        CampaignVsCardType,

        /// <summary>
        /// "Ledger" maped with "Currency" master list, MasterDB (GLVsCurrency master mapping table), UploadCriteria ("L.LedgerCode()||'|'||C.CurrencyCode()").
        /// </summary>
        GLVsCurrency,

        /// <summary>
        /// "Inventory" maped with "Consideration" master list, MasterDB (InventoryVsConsideration master mapping table).
        /// </summary>
        InventoryVsConsideration,

        /// <summary>
        /// "Vacancy" maped with "Qualification" master list, MasterDB (VacancyVsQualification master mapping table).
        /// </summary>
        VacancyVsQualification,

        /// <summary>
        /// "Vacancy" maped with "Certification" master list, MasterDB (VacancyVsCertification master mapping table).
        /// </summary>
        VacancyVsCertification,

        /// <summary>
        /// "Vacancy" maped with "SkillsSet" master list, MasterDB (VacancyVsSkillsSet master mapping table).
        /// </summary>
        VacancyVsSkillsSet,

        /// <summary>
        /// "LoyaltyCard" maped with "Brand" master list, MasterDB (LoyaltyCardVsBrand master mapping table).
        /// </summary>
        LovaltyCardVsBrand,

        /// <summary>
        /// "LoyaltyCard" maped with "Store" master list, MasterDB (LoyaltyCardVsStore master mapping table).
        /// </summary>
        LovaltyCardVsStore,

        /// <summary>
        /// "GiftVoucher" maped with "Brand" master list, MasterDB (GiftVoucherVsBrand master mapping table).
        /// </summary>
        GiftVoucherVsBrand,

        /// <summary>
        /// "GiftVoucher" maped with "Store" master list, MasterDB (GiftVoucherVsStore master mapping table).
        /// </summary>
        GiftVoucherVsStore,

        /// <summary>
        /// "PrepaidCard" maped with "Brand" master list, MasterDB (PrepaidCardVsBrand master mapping table).
        /// </summary>
        PrepaidCardVsBrand,

        /// <summary>
        /// "PrepaidCard" maped with "Store" master list, MasterDB (PrepaidCardVsStore master mapping table).
        /// </summary>
        PrepaidCardVsStore,

        /// <summary>
        /// "Campaign" maped with "Brand" master list, MasterDB (CampaignVsBrand master mapping table).
        /// </summary>
        CampaignVsBrand,

        /// <summary>
        /// "BrokerageTemplate" maped with "Component" master list, MasterDB (BrokerageTemplateVsComponent master mapping table).
        /// </summary>
        BrokerageTemplateVsComponent,

        /// <summary>
        /// "REAgent" maped with "Commission Template" master list, MasterDB (REAgentVsCommissionTemplate master mapping table).
        /// </summary>
        REAgentVsCommissionTemplate,

        /// <summary>
        /// "User" maped with "Employee" master list, MasterDB (UserVsEmployee master mapping table).
        /// </summary>
        UserVsEmployee,

        /// <summary>
        /// "User" maped with "Salesman" master list, MasterDB (UserVsSalesman master mapping table).
        /// </summary>
        UserVsSalesman,

        /// <summary>
        /// "Employee" maped with "Skill" master list, MasterDB (EmployeeVsSkill master mapping table).
        /// </summary>
        EmployeeVsSkill,

        /// <summary>
        /// "REPaymentTransfer" maped with "ToBooking" master list, MasterDB (REPaymentTransferVsToBooking master mapping table).
        /// </summary>
        REPaymentTransferVsToBooking,

        /// <summary>
        /// "Function" maped with "Department" master list, MasterDB (FunctionVsDepartment master mapping table).
        /// </summary>
        FunctionVsDepartment,

        /// <summary>
        /// "Activity" maped with "Function" master list, MasterDB (ActivityVsFunction master mapping table).
        /// </summary>
        ActivityVsFunction,

        /// <summary>
        /// "TradingPromotion" maped with "Area" master list, MasterDB (TradingPromotionVsArea master mapping table).
        /// </summary>
        TradingPromotionVsArea,

        /// <summary>
        /// "TradingPromotion" maped with "PartyType" master list, MasterDB (TradingPromotionVsPartyType master mapping table).
        /// </summary>
        TradingPromotionVsPartyType,

        /// <summary>
        /// "TradingPromotion" maped with "Division" master list, MasterDB (TradingPromotionVsDivision master mapping table).
        /// </summary>
        TradingPromotionVsDivision,

        /// <summary>
        /// "TradingPromotion" maped with "Branch" master list, MasterDB (TradingPromotionVsBranch master mapping table).
        /// </summary>
        TradingPromotionVsBranch,

        /// <summary>
        /// "ProcessFlow" maped with "Operations" master list, MasterDB (ProcessFlowVsOperations master mapping table).
        /// </summary>
        ProcessFlowVsOperations = 40,

        /// <summary>
        /// "Project" maped with "Division" master list, MasterDB (ProjectVsDivision master mapping table).
        /// </summary>
        ProjectVsDivision,

        /// <summary>
        /// "BrokerageTemplate" maped with "CollectionComponent" master list, MasterDB (BrokerageTemplateVsCollectionComponent master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        BrokerageTemplateVsCollectionComponent,

        /// <summary>
        /// "SubParty" maped with "Division" master list, MasterDB (SubPartyVsDivision master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        SubPartyVsDivision,

        /// <summary>
        /// "SubParty" maped with "Currency" master list, MasterDB (SubPartyVsCurrency master mapping table), UploadCriteria ("SP.SubPartyCode()||'|'||C.CurrencyCode()")
        /// </summary>
        SubPartyVsCurrency,

        /// <summary>
        /// "UnBilled" maped with "WorkOrder" master list, MasterDB (UnBilledVsWorkOrder master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        UnBilledVsWorkOrder,

        /// <summary>
        /// "UnBilled" maped with "Site" master list, MasterDB (UnBilledVsSite master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        UnBilledVsSite,

        /// <summary>
        /// "Leave" maped with "Division" master list, MasterDB (LeaveVsDivision master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        LeaveVsDivision,

        /// <summary>
        /// "Meeting" maped with "Attendees" master list, MasterDB (MeetingVsAttendees master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        MeetingVsAttendees,

        /// <summary>
        /// "SpecificationEntry" maped with "Operation" master list, MasterDB (SpecificationEntryVsOperation master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        SpecificationEntryVsOperation,

        /// <summary>
        /// "GarmentStyle" maped with "Combo" master list, MasterDB (GarmentStyleVsCombo master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        GarmentStyleVsCombo,

        /// <summary>
        /// "GarmentStyle" maped with "Shade" master list, MasterDB (GarmentStyleVsShade master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        GarmentStyleVsShade,

        /// <summary>
        /// "GarmentStyle" maped with "Size" master list, MasterDB (GarmentStyleVsSize master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        GarmentStyleVsSize,

        /// <summary>
        /// "RE ServiceTax" maped with "Installment" master list, MasterDB (REServiceTax&VATVsInstallment master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        REServiceTax_VATVsInstallment,

        /// <summary>
        /// "Salesman" maped with "Branch" master list, MasterDB (SalesmanVsBranch master mapping table), UploadCriteria ("SP.SubPartyCode()||'|'||C.CurrencyCode()").
        /// </summary>
        SalesmanVsBranch,

        /// <summary>
        /// "ManpowerRequisitionLevel" maped with "Designation" master list, MasterDB (ManpowerRequisitionLevelVsDesignation master mapping table), UploadCriteria ("SP.SubPartyCode()||'|'||C.CurrencyCode()")
        /// </summary>
        ManpowerRequisitionLevelVsDesignation,

        /// <summary>
        /// "Machine" maped with "Operation" master list, MasterDB (MachineVSOperation master mapping table), UploadCriteria ("M.MachineCode()||'|'||O.OperationCode()").
        /// </summary>
        MachineVSOperation,

        /// <summary>
        /// "TDSPayment" maped with "TDSSection" master list, MasterDB (TDSPaymentVSTDSSection master mapping table), UploadCriteria ("M.MachineCode()||'|'||O.OperationCode()").
        /// </summary>
        TDSPaymentVSTDSSection,

        /// <summary>
        /// "Counter" maped with "Warehouse" master list, MasterDB (CounterVsWarehouse master mapping table), UploadCriteria ("M.MachineCode()||'|'||O.OperationCode()").
        /// </summary>
        CounterVsWarehouse,

        /// <summary>
        /// "RMProduction" maped with "Helpers" master list, MasterDB (RMPProductionVsHelper master mapping table), UploadCriteria ("I.ItemCode()||'|'||D.DivisionCode()")
        /// </summary>
        RMPProductionVsHelper,

        /// <summary>
        /// "WHGroup" maped with "Branch" master list, MasterDB (WHGroupVsBranch master mapping table), UploadCriteria ("B.BranchCode()||'|'||WG.WHGroupCode()").
        /// </summary>
        WHGroupVSBranch,

        /// <summary>
        /// "Brand" maped with "Division" master list.
        /// </summary>
        BrandVsDivision,

        /// <summary>
        /// "CustomerVsItemGroup" maped with "item group" master list, MasterDB (CustomerVsItemGroup master mapping table).
        /// </summary>
        CustomerVsItemGroup,

        /// <summary>
        /// "SMSTemplate" maped with "Division" master list, MasterDB (SMSTemplateVsDivision master mapping table).
        /// </summary>
        MessageTemplateVsDivision = 64,

        /// <summary>
        /// "GarmentLayerCard" maped with "BuyerOrder" list.
        /// </summary>
        GarmentLayerCardVsBuyerOrder = 65,

        /// <summary>
        /// An item mapped with itself for substitute item (many to many)
        /// </summary>
        MainItemVsSubstituteItem = 66,

        /// <summary>
        /// customer vs brand List
        /// </summary>
        CustomerVsBrand = 63,

        /// <summary>
        /// user vs customer List
        /// </summary>
        UserVsCustomer = 67,

        /// <summary>
        /// QCReport Fin vs Sales master mapping
        /// </summary>
        QCReport_FinQualityAuditVSSalesOrder,

        /// <summary>
        /// QCReport_InProcessInspection mapping Internal Quality checking against warehouse
        /// </summary>
        QCReport_InProcessInspection,

        /// <summary>
        /// shipment shippingcode vs shippingintruction no - datatable
        /// </summary>
        ShippingPackingInstructionVsShippingID,

        /// <summary>
        /// shipmentinsurance doc no vs shippinginstruction
        /// </summary>
        ShipmentInsuranceVsShippingInstruction,

        /// <summary>
        /// shipment selfsealcontainer no vs shipping instruction
        /// </summary>
        SelfSealContainerVsShippingID,

        /// <summary>
        /// shipmentmasterdispatch vs shipping instruction
        /// </summary>
        MasterDispatchVsShippingInstruction,

        /// <summary>
        /// shipment bill of exchange vs shipping instruction
        /// </summary>
        ExportBillOfExchangeVsShippingInstruction,

        /// <summary>
        /// shipment coveringletter vs invoice
        /// </summary>
        ExportCoveringLetterVsInvoice,

        /// <summary>
        /// Barcode main PK and sub PK mapping
        /// </summary>
        BarcodePrintVsDocument,

        /// <summary>
        /// Slab Discount with Branch mapping
        /// </summary>
        SlabDiscountVsBranch,

        /// <summary>
        /// FreeBee vs PartyCategory
        /// </summary>
        FreeBeeVsPartyCategory,

        /// <summary>
        /// FreeBee vs Branch
        /// </summary>
        FreeBeeVsBranch = 80,

        /// <summary>
        /// FreeBee vs PriceCategory
        /// </summary>
        FreeBeeVsPriceCategory = 79,

        /// <summary>
        /// FreeBee vs Party
        /// </summary>
        FreeBeeVsParty = 81,

        /// <summary>
        /// Report Scheduler vs Distribution
        /// </summary>
        ReportSchdulerVsDistribution,

        /// <summary>
        /// OrderBasedLogisticRequestVsOrder
        /// </summary>
        OrderBasedLogisticRequestVsOrder
    }

    /// <summary>
    /// Marine insurance type
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMarineInsuranceType
    {
        /// <summary>
        /// Marine Insurancr
        /// </summary>
        Marine = 0,

        /// <summary>
        /// Domestic Insurance
        /// </summary>
        Domestic = 1
    }

    /// <summary>
    /// Marital Status
    /// </summary>
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAMaritalStatus
    {
        /// <summary>
        /// Married
        /// </summary>
        Married = 0,

        /// <summary>
        /// UnMarried
        /// </summary>
        UnMarried = 1
    }
}
