/*
 * Defines five int-backed enumerations in the ObmeNia namespace, each of which pins its named
 * members to explicit numeric values rather than relying on implicit numbering. No methods, fields
 * or shared state live here: the types only map names to integers, so any behaviour comes from
 * code that switches on, casts, parses or stores these values. The largest,
 * LANRERIAMasterListType, spreads its members over a low band (0 to 330) and a high band (1000 to
 * 1235), with gaps that inline comments mark as not available. The other four are short. Because
 * every member carries its own number, inserting, moving or deleting a line never shifts the value
 * of any other member.
 */
namespace ObmeNia
{
    /// <summary>
    /// Zero is named None, so default(LANRERIAMasterListType), an unassigned field of this type,
    /// and the out value of a failed Enum.TryParse all read as None rather than as a real list
    /// kind. Code that checks for "nothing chosen" can therefore test for None instead of comparing
    /// against a raw 0.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAMasterListType : int
    {
        /// <summary>
        /// Keep this at 0. If None were given another number, a default-initialised variable would
        /// still hold 0, which would then have no name and would print as "0".
        /// </summary>
        None = 0,
        /// <summary>
        /// These values are plain integers with no [Flags] attribute, so members must not be
        /// combined bitwise. For example, fltBranchAll | fltWarehouseAll is 1 | 2 = 3, which is
        /// indistinguishable from fltDivisionAll.
        /// </summary>
        fltBranchAll = 1,
        fltWarehouseAll = 2,
        fltDivisionAll = 3,
        fltRegionAll = 4,
        fltCityAll = 5,
        fltState = 6,
        fltCountry = 7,
        fltCurrency = 8,

        /// <summary>
        /// The blank lines only group the declarations visually. Numbering continues without a
        /// break from 8 to 9, and from 17 to 18 below.
        /// </summary>
        fltItemBusiness = 9,
        fltItemSubGroupBusiness = 10,
        fltItemGroupBusiness = 11,
        fltItemMainGroup = 12,
        fltItemTariffHeading = 13,
        fltItemUPCAll = 14,
        fltItemUnits = 15,
        fltItemAttributeAll = 16,
        fltItemSDAttributeAll = 17,

        fltPriceCategory = 18,
        fltPartyCategory = 19,
        fltItemMultiDetailAttributeAll = 20,

        fltTerritory = 21,
        fltVehicle = 22,
        fltBusinessPartnerSales = 23,
        fltBusinessPartnerPurchase = 24,
        fltBusinessPartnerServiceInward = 25,
        fltBusinessPartnerAgent = 26,
        fltBusinessPartnerTransporter = 27,
        fltBusinessPartnerFinance = 28,

        /// <summary>
        /// Values 29 through 40 form an unbroken run of twelve members. Any new member must take a
        /// number outside this run, or it would duplicate an existing value.
        /// </summary>
        fltItemAdminAll = 29,
        fltItemSubGroupAdminAll = 30,
        fltItemGroupAdminAll = 31,
        fltItemAssetAdmin = 32,
        fltItemSubGroupAssetAdmin = 33,
        fltItemGroupAssetAdmin = 34,
        fltItemAssetBusiness = 35,
        fltItemSubGroupAssetBusiness = 36,
        fltItemGroupAssetBusiness = 37,
        fltItemServiceBusiness = 38,
        fltItemSubGroupServiceBusiness = 39,
        fltItemGroupServiceBusiness = 40,

        /// <summary>
        /// Values 41 to 107 run without a gap. Each number in that span names exactly one member,
        /// so casting any int in that range yields a named value.
        /// </summary>
        fltProjectGroup = 41,
        fltDesignation = 42,
        fltDepartment = 43,
        fltCategory = 44,
        fltGrade = 45,
        fltItemAll = 46,
        fltItemSubGroupAll = 47,
        fltItemGroupAll = 48,
        fltLedgerGroup = 49,
        fltLedger = 50,
        fltAdminExpensesGL = 51,
        fltSubLedger = 52,
        fltEmployeeAll = 53,
        fltSalesTeam = 54,
        fltTaxCode = 55,
        fltBusinessPartnerCRMCustomerPOS = 56,
        fltTenderAll = 57,
        fltCounterAll = 58,
        fltSubParty = 59,
        fltLeave = 60,
        fltLateInRules = 61,
        fltEarlyOutRules = 62,
        fltShift = 63,
        fltObject = 64,
        fltCardType = 65,
        fltPrmotionItem = 66,
        fltPrmotionMaster = 67,
        fltSubItem = 68,
        fltProject = 69,
        fltCamPaign = 70,
        fltRateSales = 71,
        fltRatePurchase = 72,
        fltRateServiceOutward = 73,
        fltRateClosing = 74,
        fltSlabDiscount = 75,
        fltPrefix = 76,
        fltSuffix = 77,
        fltTDSSection = 78,
        fltLedgerAttribute = 79,
        fltReferalBank = 80,
        fltNarration = 81,
        fltGLMultiDetail = 82,
        fltRateServiceInward = 83,
        fltBPBillingChrgesSales = 84,
        fltBPBillingChrgesPurchase = 85,
        fltFinishItem = 86,
        /// <summary>
        /// This member starts with an upper-case F while most others start with "flt". Enum.Parse
        /// and Enum.TryParse compare names case-sensitively unless ignoreCase is true, so
        /// "fltUserMaster" would not parse to this member, though the value 87 is unaffected.
        /// </summary>
        FltUserMaster = 87,
        fltBranchAndWarehouse = 88,
        fltMessageTemplate = 89,
        fltBusinessPartnerCRMCustomerRealEstate = 90,
        fltRE_FloorMaster = 91,
        fltRE_TowerTypeMaster = 92,
        fltRE_ConsiderationTypeMaster = 93,
        fltRE_InventoryTypeMaster = 94,
        fltRE_TowerMaster = 95,
        fltRE_ProgrssLandMark = 96,
        fltRE_PremiumLocationType = 97,
        fltRE_DPMBlock = 98,
        fltRE_PaymentPlan = 99,
        fltRE_Inventoty = 100,
        fltRE_Booking = 101,
        fltPayQualificationMaster = 102,
        fltPayCertificationMaster = 103,
        fltPaySkillSetMaster = 104,
        fltPayLoanSchemes = 105,
        fltPayRecruitmentEvaluationCriterion = 106,
        fltPayRecruitmentAction = 107,

        /// <summary>
        /// The value 108 is skipped here, so 107 is followed by 109. A cast such as
        /// (LANRERIAMasterListType)108 still compiles and runs, but Enum.IsDefined returns false
        /// for it and ToString() yields "108" instead of a name.
        /// </summary>
        fltPayITDedution = 109,
        fltPayEvaluationCriterionGroup = 110,
        fltBrand = 111,
        fltBudgetTemplate = 112,
        fltCustomerFeedbackIndicator = 113,

        /// <summary>
        /// Values 114 and 115 have no member, so the sequence jumps from 113 to 116.
        /// </summary>
        FltAuthorizationGroup = 116,
        FltBrokerageTemplate = 117,
        fltKpiConfiguration = 118,
        fltPrintingPressMaster = 119,
        fltRatePOS = 120,
        fltTenderType = 121,
        /// <summary>
        /// The missing spaces around "=" make no difference. The value is 122, continuing the run
        /// that began at 116.
        /// </summary>
        fltLeadStage=122,
        fltLeadCategory = 123,
        fltLeadSource = 124,
        fltTaskCategory = 125,
        fltSalesTeamGroup = 126,
        fltMeetingCategory = 127,
        fltProjectSite = 128,
        fltPickAndPack = 129,
        fltProjectTeam = 130,
        fltWorkOrder = 131,
        fltMobileDeviceData = 132,
        fltCompanyMaster = 133,
        fltConvRateModifiedDates = 134,
        fltFunction = 135,
        fltDepartmentSection = 136,
        fltActivity = 137,
        fltTargetTemplate = 138,
        fltTradingPromotion = 139,
        fltKittyMaster = 140,
        fltOperation = 141,
        fltProcessFlow = 142,
        fltWarrantyType = 143,
        fltDocumentLocationType = 144,
        fltProjectSiteType = 145,
        fltLedgerSales = 146,
        fltLedgerPurchase = 147,
        fltLedgerServiceIn = 148,
        fltLedgerServiceOut = 149,

        /// <summary>
        /// The blank line does not break the numbering, which continues from 149 to 150. The low
        /// band's larger gaps begin after 152, where inline comments list the unused ranges.
        /// </summary>
        fltLedgerAsset = 150,
        fltBusinessPartnerProspect = 151,
        fltProductionFloor = 152,

        // 153 - 157 Not Available
        fltItemAttributeWorkOrder = 158,
        // 159-163 - Not Available - 

        fltItemAttributeProjectSite = 164,

        // 165-177 Not Avaialble


        fltItemPropertyCorrectionFactor = 178, // Added for Correction Factor

        // Not Available 179 - 182

        fltBusinessPartnerContactPerson = 183,
        /// <summary>
        /// Between 152 and this member, only 158, 164 and 178 are named. Numbers 153 to 157, 159 to
        /// 163, 165 to 177 and 179 to 182 are unused, as the comments above also record. A new
        /// member placed in one of those gaps must not reuse a number already given to a member
        /// here.
        /// </summary>
        fltItemType = 184,
        fltClassificationCode = 185,
        /// <summary>
        /// After 186, the number 187 is left unused, as its comment notes, and the sequence resumes
        /// at 188.
        /// </summary>
        fltBenificiery = 186,

        // Available 187

        fltItemUniqueSerialNo = 188,

        // Available 190

        fltESIDispensaryMaster = 189,
        /// <summary>
        /// The value 190 is not used by any member, and 189 is declared just before this line, so
        /// the numbering from 188 to 191 is 188, 189, then a skip of 190.
        /// </summary>
        fltAutoReplenishmentTemplate = 191,

        // Not Available 192

        fltPackingType=193,       
        /// <summary>
        /// The value 192 is unused, as its comment states. From 193 upward the members run
        /// contiguously through 205 without any gaps.
        /// </summary>
        fltShapeMaster=194,
        fltGarYarnCount=195,
        fltGarYarn_FabricBlendMaster=196,
        fltGarGarmentElement = 197,
        fltGarElementPlacement = 198,
        fltGarColorShadeMaster = 199,
        fltGarGarmentSizeMaster = 200,
        fltGarGSMMaster = 201,
        fltGarFabricWidthMaster = 202,
        fltGarKnit_FabricTypeMaster = 203,
        fltGarStyleNo =204,
        fltGarYarnTypeMaster = 205, 


        /// <summary>
        /// Values 206 to 216 continue without a gap across the blank lines and the stray whitespace
        /// between declarations.
        /// </summary>
        fltWDMetalTypeMaster = 206,
        fltWDDrawingTypeMaster = 207,
        fltWDCoveringTypeMaster = 208,
        fltWDCoveringMaster = 209,
        fltJewelryLotNoForReport = 210,
        fltTNAActivityMaster = 211,
        

        fltRejectionReasonMaster = 212,

        fltMachineMaster = 213,
        
        fltRack = 214,
        fltBin = 215,
        fltManpowerRequisitionLevel = 216,
        fltReverseServiceType = 217,
        fltKeyRatioType   = 218,
        fltKeyRatioMaster = 219,

        /// <summary>
        /// Values 217 to 226 follow on directly, and are then interrupted by the unused pair 227
        /// and 228.
        /// </summary>
        fltWDDieCategoryMaster = 220,
        fltMachineTypeMaster = 221,
        fltWDChamberMaster = 222,
        fltWDWheelMaster =223,
        fltWDDieMaster =224,
        fltSpecificationMaster = 225,
        fltCashDiscount = 226,

        // Not Available 227-228

        fltSpecificationTypeMaster = 229,
        /// <summary>
        /// This member sits at 230 because 229 is taken by the declaration above it. The next gap
        /// is 232, marked by its own comment.
        /// </summary>
        fltItemUniqueSerialNo_WD = 230,
        fltExportLicenseMaster = 231,

        // Not Available 232

        fltSupportTeam  =233,
        /// <summary>
        /// Numbering resumes at 233 and then stays unbroken up to 255.
        /// </summary>
        fltSupportCompany = 234,

        fltUserGroupMaster = 235,
        fltMiscellaneous = 236,
        fltStateISID = 237,
        fltTimeActionTemplate =238,
        fltGarGarmentType = 239,
        fltGarMerchandiser = 240,
        fltEmployeeVsUser = 241,
        fltGarColorFamily = 242,
        fltSampleTypeMaster = 243,
        fltWHGroup = 244,
        fltCustomerBrandMaster = 245,
        fltBPBillingChrgesPOS = 246,
        fltSalesmanAgentCommissionTemplate = 247,

        fltProductionFloorMaster = 248,

        fltProductionLineMaster = 249,

        fltGarWovenConstructionMaster =250,
        fltGarWovenTypeMaster = 251,

        fltBranchUDF= 252,

        /// <summary>
        /// Spacing around "=" and the blank lines here have no effect. Values 252 and 253 follow
        /// 251 directly.
        /// </summary>
        fltBranchAllEntry =253,
     

        fltMobPrdMobileTestingStages = 254,

        fltItemAll_ForGrid = 255,


        /// <summary>
        /// The value 256 has no member, so the sequence goes 255 and then 257.
        /// </summary>
        fltGarmentSizeSetMaster = 257,
        fltPartySubLedger = 258,


        // 259-284 Not in Use

        fltClassificationCodeAll = 286,
         /// <summary>
         /// No member uses any value from 259 through 285. The first value after that gap is 286,
         /// which is declared on the line above.
         /// </summary>
         fltDispatchRoute = 287,
        fltBusinessPartnerCRMCustomerPOS2 = 288,
        fltBPBillingChargesServiceOut = 289,
        fltRateSalesSizeWise = 290,
        fltPartyPriority = 291,
        fltPhoneProductType = 292,
        fltDiscountStructureTemplate = 293,
        

        /// <summary>
        /// Values 286 to 304 run without a gap, even though a blank line falls inside the run.
        /// </summary>
        fltDocumentCategory = 294,
        fltProcessFaultTypeMaster = 295,
        fltGarYarnShadeMaster = 296,
        fltMobIMEIBankType = 297,
        fltBillOfMaterial = 298,

        fltPayAttendanceTerminal = 299,
        fltPayEmployeeJoiningChecklit = 300,
        fltRetailerCategoryMaster = 301,
        fltRetailerMaster = 302,

        fltPayHRIssueCategory =303,
        fltToWarehouseAll=304,


        /// <summary>
        /// The value 305 is unused, so 304 is followed by 306.
        /// </summary>
        fltPostingType = 306,
        fltSubItemWithBalance = 307,

        fltGSTTaxCode = 308,
        fltHSNCode = 309,
        fltGSTNo = 310,

        /// <summary>
        /// Values 306 to 330 are contiguous. The leading spaces before some names are only
        /// whitespace and do not change the values.
        /// </summary>
        fltTelrerexItem=311,
        fltItemQualityParameter=312,
        fltItemQualityParameterTemplate=313,
        fltBusinessPartnerSalesCustom=314,
        fltMachineMaintenancePlan=315,
        fltTest=316,

        fltEPGCLicenseMaster=317,
        fltForwarderPurchaseContractMaster=318,
        fltItemWithCodeAll=319,

        fltStorageTankMaster=320,

        fltReportQuery=321,
        fltDocReportQuery=322,
        fltVehicleCategory=323,
         fltDeliveryPriorityType=324,
        fltExcelFormat= 325,

        fltWDReelType= 326,
        fltROSCTLLicenseMaster = 327,
         fltDigitalSign = 328,
         fltConsigneeMaster = 329,

        /// <summary>
        /// 330 is the highest value in the low band. Nothing is declared from 331 to 999, so ints
        /// in that range cast to this type are never named members.
        /// </summary>
        fltROSLLicenseMaster = 330,


        /// <summary>
        /// The high band starts at 1000. Keeping new low-band members below 1000 keeps the two
        /// bands from running into each other.
        /// </summary>
        fltPendingOrders = 1000,
        fltPendingOrderItems = 1001,
        fltPendingPreAlertNo = 1002,
        fltPendingChallans = 1003,
        fltPendingInvoices = 1004,
        fltPendingRequisition = 1005,
        fltPendingGateEntry = 1006,
        fltPendingChallanItems = 1007,
        fltPendingInvoiceItems = 1008,
        fltPendingRequisitionItems = 1009,
        fltPendingGateEntryItems = 1010,
        fltProductionNo = 1011,
        fltDispatchPackingList = 1012,
        fltREBookingInstallmentNo = 1013,
        fltPendingMaterialIssue = 1014,
        fltPendingMaterialIssueItems = 1015,
        fltTransactionMaster = 1016,
        fltPendingDocumentForGateEntry = 1017,

     
        // Not Available 1018

        fltEmailConfiguration = 1019,
        /// <summary>
        /// The value 1018 is unused, so 1017 is followed by 1019.
        /// </summary>
        fltSMSConfiguration = 1020,
        fltPendingClaim = 1021,
        fltPendingPaymentAdvice = 1022,
        fltPendingBillsInSPJ = 1023,
        fltDivisionWithoutAnyCriteria = 1024, 
        fltBranchWithoutAnyCriteria = 1025,        
        fltItemGroupWithoutAnyCriteria = 1026,

        
        /// <summary>
        /// The blank lines do not break the sequence. This value, 1027, follows 1026 directly.
        /// </summary>
        fltWarehouseWithoutAnyCriteria = 1027,

        fltWayFormNumber = 1028,

        fltPayEtRecruitVacancy = 1029,

        fltPendingCheques = 1030,

        // 1031-1038 Not Available

        fltAssetList = 1039,
        /// <summary>
        /// Values 1031 to 1038 are unused, so the sequence continues from 1030 to 1039 on the line
        /// above.
        /// </summary>
        fltOnAccountReceipt = 1040,
        fltPendingInstallment = 1041,
        fltCreditNote = 1042,
        fltOrderAmendmend = 1043,

        fltDistributionList = 1044,

        fltPendingServiceOrderItems = 1045,

        fltEnquiryLead = 1046,

        // 1047 - 1054 Not Available 

        fltPendingEnquiry = 1055,
        /// <summary>
        /// Values 1047 to 1054 have no member, so 1046 is followed by 1055 on the line above.
        /// </summary>
        fltPendingEnquiryItems = 1056,
        fltTransporterPendingBill = 1057,
        /// <summary>
        /// Both 1058 and 1059 are skipped, so 1057 is followed directly by 1060.
        /// </summary>
        fltCostSheet = 1060,

        fltMenuObject = 1061,


        fltJobNo=1062,

        // 1063 Not Available 

        fltPendingJobBooking = 1064,
        /// <summary>
        /// The value 1063 is unused, so 1062 is followed by 1064 on the line above.
        /// </summary>
        fltPendingDocumentGateEntry = 1065,
        fltDocumentGateEntryForTransfer = 1066,

        fltGRNDetailInInventoryToAsset= 1067,

        // 1068 - 1075 Not Available 

        fltBillDetailInInventoryToAsset= 1076,

        /// <summary>
        /// Values 1068 to 1075 are unused between 1067 and 1076.
        /// </summary>
        fltPickAddress=1077,

        fltCostSheetAmendmend = 1078,

        fltEnquiryLeadItem = 1079,

        fltPreviousLogisticRequest = 1080,

        // For Entry Of Sales Invoice in MR


        fltPendingUnBilledDetailForReversal = 1081,


        /// <summary>
        /// Despite the comment and blank lines above it, the numbering runs unbroken from 1076 up
        /// to 1111.
        /// </summary>
        fltPendingProductionOrderItems = 1082,
        fltPendingProductionOrders = 1083,

        fltItemMultiDetailBalance = 1084,
        fltPendingGateEntry_QtyBased = 1085,
        fltOrderForScheduling = 1086,
        fltCenVATPurchaseItem = 1087,
        fltPendingRawFinishItems=1088,

        fltAgainstRMIssue=1089,
        fltFinishToBeReceived=1090,
        fltPendingJewelryJobCard=1091,
        fltPendingWorkOrderItemsForClientPO = 1092,

        fltPendingOrderForBOM_MRP = 1093,
        fltPendingOrderItemsForBOM_MRP = 1094,
        fltOrderBOM_ForMRPAmendmend = 1095,

        fltProductionItem = 1096,
        fltOrderItems = 1097,
        fltOperationSpecDistinctValues = 1098,
        fltPendingGRNItemInPurDN = 1099,
        fltGarProductionOrderItem = 1100,
        fltWDPendingRod_InSubDivision = 1101,


        fltWD_WDFMSPendingWO = 1102,
        fltWDRodPendingForAllocation = 1103,
        fltWDRodAllocationNoForWDFMSDetail = 1104,

        fltPOSKittyBalance = 1105,


        fltPendingMultiDetail_SOVsDisp = 1106,
        fltJewelrySetDetail = 1107,
        fltJewelryJobCardDetail = 1108,
        fltJewelryStoneDetail = 1109,
        fltPendingJewelryDismantlingItem = 1110,
        fltRackBinBalance = 1111,

        // NOT In USED 1112

        fltPendingOrdersForProductionOrder_Garment = 1113,
        /// <summary>
        /// The value 1112 is unused, as its comment says, and 1113 is declared on the line above.
        /// </summary>
        fltPendingDocumentDetailForGateEntry = 1114,
        fltPendingProductionOrders_Garment = 1115,


        fltWDPendingRod_InIMS = 1116,
        fltWDPendingRod = 1117,
        fltWDAnnealingSheet = 1118,
        fltWDInsulationNo = 1119,
        fltWDRodPendingForQC = 1120,
        fltWDFMSNo = 1121,
        fltWDRodPendingForDrawing = 1122,
        fltWDWorkOrderTransfer = 1123,
        fltOrderFileItems = 1124,
        fltWDRod = 1125,

          fltLCNo =1126,

        // NOT In USED 1127

        fltCostSheetDetail=1128,
        /// <summary>
        /// The value 1127 is unused, so 1126 is followed by 1128.
        /// </summary>
        fltItemMultiDetailPackingListAtGRNCumDisp = 1129,
        fltItemMultiDetailPackingListAtIssue = 1130,

        fltLCNoCustomer = 1131,
         fltPackedCartonNo = 1132,
         fltCartonBalance = 1133,
         fltCartonBalanceIBR = 1134,

        fltTransporterPendingCarton = 1135,


        fltTimeAndActionActivityReschedule = 1136,

        fltInvoiceItems = 1137,

        fltPOSAlteration = 1138,

        fltFixDeposit = 1139,
        fltLCLimitSanction = 1140,
        fltPendingCoilNo = 1141,

        // Not Available 1142

        fltLCRequisition = 1143,
        /// <summary>
        /// The value 1142 is unused. From 1143 the members run contiguously to the end of the
        /// enumeration.
        /// </summary>
        fltLCOpeningCustomerAmendmend = 1144,
        fltFinRecFromFloor_RollingMill = 1145,
        fltCoilNoForOrderTranser = 1146,
        fltWDIDNo = 1147,
        fltPendingPOSOrder=1148,
        fltBillLodgementCustomer = 1149,
        fltCoilNoForReceivedFromGalvanizing = 1150,
        fltDistinctCoatingType =1151,
        fltOrderItemsGalvanizing = 1152,
        fltGarSalesOrderItem = 1153,
        fltAgainstRMIssueInServiceInvoiceFinish = 1154,
        fltDutyDrawBack=1155,
        fltGarOCNTransferBalance=1156,

        fltTruckIn = 1157,
        fltVehicleNoForGateEntryOut = 1158,

        fltMultiDetailInSalesReturn = 1159,
        fltMobExecutionOrder = 1160,

        fltMobProdRawMaterial = 1161,
        fltDataReports = 1162,
        fltDataReportsViews = 1163,
        fltGarLayerCard = 1164,
        fltGarIssueToCutter = 1165,
        fltProformaInvoice = 1166,
        fltIQCNo = 1167,
        fltIQCDetail = 1168,
        fltGarProductionOrderItemWithSalesBooking = 1169,

        fltPendingProductionOrders_GarmentYarnRequisition = 1170,
        fltGarWoovenProductionDocument = 1171,

        fltMobPrdCartonNo = 1172,
        fltMobPrdLotNo = 1173,
        fltMobProdIssueToKittingReplacement = 1174,

        fltServiceJobCardDetail = 1175,

        fltServiceJobCard = 1176,
        fltServiceOutOrderReceived = 1177,
        fltAgainstReceivedInRMIssueToVendor = 1178,
        fltPendingServiceOrderInJobCard = 1179,

         fltPendingJobBookingDetail = 1180,
         fltPendingJobBookingDetail_ReceivedBack = 1181,
         fltPendingJobBookingDetail_ServiceInvoice = 1182,
          /// <summary>
          /// The deeper indentation from here down is only layout. The numbering stays consecutive,
          /// for example 1182 is followed by 1183.
          /// </summary>
          fltPendingOrderInPackingAdvice=1183,
          fltServiceJobCardPlanning = 1184,
          fltPendingProductionOrderItems_RMBased = 1185,

          fltDOAReceived = 1186,
          fltColorSize =1187,
          fltMobTransferToFinish = 1188,

          fltMobTransferToFinishCartonDetail = 1189,

          fltPayManpowerPositionCode = 1190,
          fltPayRecruitmentApplicant = 1191,

          fltBillLodgementVendor = 1192,

          fltAppointment = 1193,

          fltGarSneakerExeOrder = 1194,
          fltGarSneakerExeOrderRMDetail = 1195,
          fltGarSneakerProductionVoucher = 1196,


          fltColorSizeWithoutPacket = 1197,

          fltMobPrdBinNo = 1198,

          fltPendingPDCCheque = 1199,

          fltPendingTelrerexVehicle = 1200,

          fltPendingSneakerProdDetail = 1201,


          fltPendingRMIssue = 1202,

          fltDocumentThrough = 1203,
          fltPendingSneakerProdDetailForKnitted = 1204,

          fltPendingPrePlannedPackingItems = 1205,
          fltPendingPrePlannedPacking = 1206,
          fltPendingOrderItemsForDispatch = 1207,

          fltPendingShippingPacking = 1208,

          fltPendingOrderFRIDetail = 1209,

          fltPendingShippingInstruction = 1210,
          fltCRTextWeavingPlan = 1211,

          fltCostSheetShivalik = 1212,
          fltChmPendingProductionOrderItems_RMBased = 1213,

          fltMarineInsurance = 1214,
          fltCustomSealNo = 1215,

          fltBOMBasedProduction = 1216,
          fltBOMBasedProductionItems = 1217,
          fltPendingInvoicesAtExportIncentive = 1218,

          fltPendingPreSRNDetail = 1219,

            /// <summary>
            /// Values 1220 to 1227 form a run of eight consecutive members. Placing another member
            /// between them would require renumbering existing ones, so new members belong after
            /// the highest value.
            /// </summary>
            fltAttributeSalesOrder = 1220,
            fltAttributeProductionOrder = 1221,
            fltAttributeSalesInvoice =1222,
            fltAttributePurchaseInvoice = 1223,
            fltAttributePurchaseOrder = 1224,
            fltAttributeServiceOutJobCard = 1225,
            fltAttributeServiceOrderReceived = 1226,
            fltAttributeCostSheet = 1227,

            fltPendingLCORequest = 1228,
            fltPendingLCORequestItems = 1229,
            fltLCOSecurityDeposite = 1230,
            fltPendingSneakerProdDetailForKnittedWithoutBora = 1231,

            fltDocumentUDF = 1232,

            fltMenuGroup = 1233,

            fltDocReports = 1234,
            /// <summary>
            /// 1235 is the highest value in this enumeration. The trailing comma is allowed in C#
            /// and means a new member can be appended without editing this line. Enum.GetValues
            /// returns members sorted by numeric value, not by their order in the source.
            /// </summary>
            fltPendingLabourRateDocument = 1235,
    }

    /// <summary>
    /// Only four non-zero values are defined here: 2007, 2011, 2111 and 2232. All of them lie above
    /// 1235, the largest LANRERIAMasterListType value, so only 0 is shared between the two types.
    /// Casting one of these values across to the other type gives an unnamed value.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAMasterUDFType : int
    {
        /// <summary>
        /// Zero is named None, so an unassigned field of this type reads as None. Any other int
        /// outside the four listed values has no name here.
        /// </summary>
        None = 0,
        
        /// <summary>
        /// These numbers are not contiguous. Enum.IsDefined returns true only for the exact values
        /// declared here, so, for example, 2008 is rejected even though it lies between two
        /// members.
        /// </summary>
        CustomerExtraFields = 2007,
        VendorExtraFields = 2011,

        SubPartyExtraFields = 2111,
        BranchAttribute = 2232,
    }

    /// <summary>
    /// This enumeration has three consecutive values, 0 to 2. The only way to hold any other int in
    /// it is an explicit cast, which yields a value with no name.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAMaterialIssueMode : int
    {
        /// <summary>
        /// WIP holds 0, the default of the type. An unassigned field or a failed Enum.TryParse
        /// therefore yields WIP rather than a distinct "not set" value, so callers cannot tell an
        /// explicit WIP choice from no choice.
        /// </summary>
        WIP = 0,
        Consumption = 1,
        Capex = 2,
    }

     /// <summary>
     /// This type has only two members, and zero is taken by Returnable rather than by a None
     /// member.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum LANRERIAMaterialType : int
    {
        /// <summary>
        /// Because Returnable is 0, default(LANRERIAMaterialType) and any field never assigned read
        /// as Returnable. An unset value is indistinguishable from an explicit choice of
        /// Returnable.
        /// </summary>
        Returnable = 0,
        NonReturnable = 1,
    }


     /// <summary>
     /// The values run from 0 to 14 and then from 21 to 261 without further gaps. Values 15 to 20
     /// have no member, so (LANRERIAMenuGroupMaster)17 prints as "17" instead of a name.
     /// </summary>
     [SmartAssembly.Attributes.DoNotObfuscate]
     [SmartAssembly.Attributes.DoNotObfuscateType]
     public enum LANRERIAMenuGroupMaster : int
     {
         /// <summary>
         /// None is 0, the default value of this type, so an uninitialised variable reads as None.
         /// </summary>
         None = 0,
         File = 1,
        /// <summary>
        /// Missing spaces or inconsistent indentation around "=" in this block have no effect on
        /// the values. Edit is 2, directly following File at 1.
        /// </summary>
        Edit=2,
         View=3, 
         Data=4,
         Administration=5, 
         Master =6,
         Transaction = 7,
         Report = 8,
         ReportProduction=9, 
         Tools=10,
         Windows=11, 
         Help=12,
         Message=13, 
         /// <summary>
         /// Export at 14 closes the first run. The next declared value, 21, leaves 15 to 20 free.
         /// </summary>
         Export=14,


         /// <summary>
         /// The second run starts at 21 and continues without a gap to the last member at 261.
         /// Every int from 21 to 261 therefore casts to a named member.
         /// </summary>
         SystemConfiguration = 21,
         Inventory = 22,
         CompanyStructure = 23,
         Maintenance = 24,

         UserGroupAndPermissions=25,
         OpeningBalance = 26,
         Finance = 27,
         /// <summary>
         /// Extra spaces before the value are only whitespace. Sales.ToString() returns "Sales",
         /// and Enum.Parse("Sales") returns this member with value 28.
         /// </summary>
         Sales  = 28, 
         Purchase =  29,
         Service_JobWork = 30,
         MasterInventory = 31,
         Miscellaneous = 32,
         HRPayroll=33,
         ProjectManagement = 34,
         PointofSales = 35,
         Production = 36,
         Support = 37,
         UserInterface =38,
         Financial = 39,
         EntrySales = 40,
         POSCounter = 41,
         EntryPurchase = 42,
         EntryInventory   = 43,
         ServiceInward= 44,
         GarmentManufacturingProcess   = 45,
         GateEntry   = 46,
         Statutory   = 47,
         EntryProduction   = 48,
         HRAdmin   = 49,
         CRMMarketing   = 50,
         MRP_MaterialRequisitionPlanning   = 51,
         StatutoryPurchase   = 52,
         StatutorySales    = 53,
         AssetManagement   = 54,
         MasterLogistics   = 55,
         Payroll   = 56,
         Theme   = 57,

         ServiceOutward = 58,
         ReportConfiguration = 59,
         FinancialReport = 60,
         FinancialReportSales = 61,
         FinancialReportPurchase = 62,
         OutstandingAnalysis = 63,
         ReportInventory_Logistics = 64,
         Statutory_TaxReports = 65,
         Cash_BankRegisters = 66,
         DayBook_Journals = 67,
         TrialBalance = 68,
         Ledgers = 69,
         FinancialStatements = 70,
         LedgerAttributeAnalyses = 71,
         Customer = 72,
        /// <summary>
        /// The indentation shift from here on is only layout. Vendor is 73, directly after Customer
        /// at 72.
        /// </summary>
        Vendor = 73,
        InterBranch = 74,
        EntryLogistics = 75,
        Vat_SalesTax = 76,
        Service_Tax = 77,
        TDS_Reports = 78,
        Excise_Reports = 79,
        Delhi_VAT_Reports = 80,
        Haryana_VAT_Reports = 81, 
        Punjab_VAT_Reports = 82, 
        Rajasthan_VAT_Reports = 83, 
        Himachal_Pradesh_VAT_Reports = 84, 
        Uttar_Pradesh_VAT_Reports = 85,
        TamilNadu_VAT_Reports = 86,
        ReportGateEntry = 87, 
        ReportServiceInward = 88,
        ReportServiceOutward = 89,
        Office = 90,
        Celebration = 91,
        MasterDirectory = 92,
        Import = 93,
        SendMessage = 94,
        BranchMonthDivisionWiseTrialBalance = 95,
        RealEstate = 96,
        InventoryLocation = 97,
        EntryRealEstate = 98,
        ReportPOS = 99,
        ReportRealEstate = 100,
        Asset_Material = 101,
        SkillSet=102,
        Recruitment=103,
        Leave=104,
        Reimbursement=105,
        Loan=106,
        MaterialManagement=107,
        TroubleTickets=108,
        Appraisal=109,
        MasterRecruitment=110,
        Statutory_HR=111,
        EndofServices=112,
        RptHRAdmin=113,
        RptHREmployee=114,
        RptHRRecruitment=115,
        RptHRLeave = 116,
        RptHRReimbursement=117,
        RptHRLoan=118,
        RptHRAssets=119,
        RptHRMaterialManagement=120,
        RptHRTransfer=121,
        RptHRMiscReports=122,
        PrPayroll=123,
        PrAttendance=124,
        PrPayrollSub=125,
        PrProfessionalTax=126,
        PrEmployeeStateInsurance=127,
        PrProvidentFund=128,
        PrIncomeTax=129,
        MasterBudget_Target_Promotion=130,
        EntryBudget_Target_Promotion=131,
        ReportBudget_Target_Promotion=132,
        DashBoardWidgets=133,
        AuthorizationSetup_DFD=134,
        Documentation=135,
        MasterCRMMarketing=136,
        ReportCRMMarketing=137,
        EntryProjectManagement=138,
        ReportProjectManagement=139,
        EntryDocumentAction=140,
        ReportDocumentAction=141,
        AuditTrail=142,
        DocumentLogs=143,
        UserGroupAndPermissionsReports=144,
        WarrantyAndRepair=145,
        ReportLogistics=146,
        EntryJewelryProduction=147,
        MasterJewelry=148,
        JewelrySpecificReport=149,
        InterDivision=150,
        InterBranch_Division=151,

        DOA_Sample=152,
        MasterGarmentManufacturingProcess=153,
        GarmentSpecificReport=154,
        SalesOrderProcessing=155,
        Gar_Production_SingleStep=156,
        MasterCableAndWireDrawing=157,
        EntryCableAndWireDrawing=158,
        ReportCableAndWireDrawing=159,
        Gar_Report_Production_SingleStep = 160,
        ReportRateMaster=161,
        EtElectroPlatingProcess = 162,
        MstKeyRatioAnalysis = 163,
        GarMasterDirectory = 164,
        WDEntryWireDrawing=165,
        WDEntryAnnealing=166,
        WDEntryFMS_Covering=167,
        ReportMaterialReceiptIssueRegisters=168,
        WDEntryWeighment=169,
        CustomReport = 170,
        ReportSalesLinkageReports = 171,
        ReportPurchaseLinkageReports = 172,
        ReportServiceInwardLinkageReports = 173,
        ReportServiceOutwardLinkageReports = 174,
        ReportBalanceSheet = 175,
        ReportManufacturingStatement = 176,
        ReportTradingStatement = 177,
        ReportProfitLossAccount = 178,
        ReportNotification = 179,
        CartonTracking = 180,

        SalesLCReport =181,
    /// <summary>
    /// The unusual indentation of this line does not affect its value, which is 182, right after
    /// 181.
    /// </summary>
    PurchaseLCReports =182,
        ConsignmentReports = 183,
        Searching = 184,
        MasterTimeAndAction = 185,
        EntryTimeAndAction = 186,
        ReportTimeAndAction = 187,
        EntryRMP = 188,
        EntryLCCustomer = 189,
        EntryLCVendor = 190,
        ReportRMP = 191,
        ReportElectroPlatingProcess=192,
        WDEntryQualityChecking_NC = 193,
        EntryMobileManufacturing = 194,
        KNPReports = 195,
        GarMaterialRequisition = 196,
        GarBuyerOrderReports = 197,
        GarStyleReports = 198,
        CostAnalysisReports = 199,
        EntryHRSlitting = 200,
        EntryHRPickling = 201,
        EntryHRCutToLength = 202,
        EntryCRRolling = 203,
        EntryCRSlitting = 204,
        EntryGalvanizing = 205,
        EntryColorCoating = 206,
        EntryGP_CC_CutToLength = 207,
        EntryProfiling = 208,
        EntryCorrugation = 209,
        EntryCRRewinding = 210,
        ReportMobileManufacturing=211,
        EntryGarProduction_Issue_Receipt = 212,
        EntryExportDocument = 213,
        MasterKNP = 214,
        EntryKNP = 215,
        Gar_Report_Production_Issue_Receipt=216,
        Gar_Entry_QualityCheckingReport = 217,
        Report_MobPrdProductionAnalysis = 218,
        Report_MobPrdProductionRegisters = 219,
        Report_MobPrdTRCReports = 220,
        ProcessingUnit = 221,
        ReportProcessingUnit = 222,
        ReportInventoryDetail = 223,
        MasterItemMapping = 224,
        EntrySneakerProduction = 225,

        /// <summary>
        /// The blank line above does not break the sequence, which continues from 225 to 226.
        /// </summary>
        Entry_MobPrdTRCAction = 226,
        Entry_MobPrdPrinting = 227,
        Entry_MobPrdOQCTesting = 228,
        Master_Location = 229,
        Master_BusinessPartnerRelated = 230,
        Report_ConfigurationRegisters = 231,
        Master_YarnSpecification = 232,
        Master_FebricSpecification = 233,
        Report_SneakerProduction = 234,
        Master_BrandWiseMapping = 235,
        Report_TertiarySales = 236,
        Report_SecondarySalesUpload = 237,
        GST_Reports = 238,
        GSTR1_Reports = 239,
        GSTR2_Reports = 240,
        BankGuarantee = 241,
        CRTextTransaction = 242,
        CRTextProductionTransaction = 243,
        UIConfiguration = 244,
        UserDefinedFields_Attributes = 245,
        NotificationConfiguration = 246,
        RecentMenu = 247,
        ForwarderPurchaseContract = 248,
        ChemicalProduction = 249,
        ChemicalProductionReports=250,
        Con_HRPayrollConfiguration = 251,
        Entry_LCO = 252,
        MasterBulkUpdate = 253,
        MiscMenu_Finance = 254,
        MiscMenu_Sales = 255,
        Integration = 256,
        MiscMenu_Inventory = 257,

        /// <summary>
        /// The blank lines do not interrupt the numbering here. The value 258 directly follows
        /// MiscMenu_Inventory at 257.
        /// </summary>
        Machine_and_Maintanance = 258,


        Mobile_Production = 259,
        Operation_Specification = 260,
        /// <summary>
        /// 261 is the highest value in this enumeration. The trailing comma allows a new member,
        /// for example with value 262, to be appended without editing this line.
        /// </summary>
        Quality_Checking= 261,
     }
}
