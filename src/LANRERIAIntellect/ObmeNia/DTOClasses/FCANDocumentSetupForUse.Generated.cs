using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace ObmeNia
{
    /// <summary>
	/// Document Setup - In Use Fields
	/// </summary>
    [DataContractAttribute()]
    public class FCANDocumentSetupForUse
    {
		/// <summary>
		/// Prefix of the item categories which can be used in this document. For eg: FGINT will consider all item categories starts with FGINT.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string AllowedItemCategory;
		/// <summary>
		/// Auto fill narration with this text.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultNarration;
		/// <summary>
		/// Backend account code to be taken as a default in this document. No field name defined. To be used in specific case only.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultTaxCode;
		/// <summary>
		/// If this number is greater than 0, Then document will be expired in this period even the document is not authorized.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public int DocumentAutoExpiryDays;
		/// <summary>
		/// Prefix of the warehouse type which can be used in this document. For eg: WHF will consider warehouse type like WHFIN, WHFIN2 etc.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string AllowedWarehouseType;
		/// <summary>
		/// Default Warehouse to be auto filled in the document.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultWarehouse1;
		/// <summary>
		/// Secondary default warehouse to be auto filled in the document. To be used in few cases such as Sale order detail in Jewellery industry where we have different warehouse for pure and other weight calculation.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultWarehouse2;
		/// <summary>
		/// Third default warehouse to be auto filled in the document. No field name defined. To be used in specific case only.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultWarehouse3;
		/// <summary>
		/// In the Product Cost sheet for manufacturing company which has warehouse based stock. We auto fill the prification module to fetch the highest rate from the selected warehouse stock
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultWarehouseForRateInCostSheet;
		/// <summary>
		/// Defines the maxiumn detail lines which can be entered in the document.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public int MaximumLinesInDetail;
		/// <summary>
		/// This is the number of days till which the service tax or vat will be applicable on the sales or purchases from the given date.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public int ServiceTax_VatDays;
		/// <summary>
		/// User Wise Extra Qty Allowed Percentage and fill this field on the basis of Qty which is allowed in Order.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double UserWise_ExtraQtyAllowed;
		/// <summary>
		/// User Wise Allowed Raw Material Consumption Positive Qty Variance Percentage. This qty variance percentage allowed in consumption document over production BOM.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double UserWise_RMConsumptionQtyPositiveVariance;
		/// <summary>
		/// User Wise Allowed Raw Material Consumption Negative Qty Variance Percentage. This qty variance percentage allowed in consumption document over production BOM.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double UserWise_RMConsumptionQtyNegativeVariance;
		/// <summary>
		/// Data field name where is data of the secondary (old) sales to be used to create opening balance or sales invoices.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string SecondarySalesDBName;
		/// <summary>
		/// Service Tax rate applicable on reverse service tax document for registered customers.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double ServiceTaxRateForReverseServiveTax;
		/// <summary>
		/// Service Tax Education Cess rate applicable on reverse service tax document for registered customers.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double ServiceTaxEduCessRateForReverseServiveTax;
		/// <summary>
		/// Service Tax Secondary and Higher Education Cess rate applicable on reverse service tax document for registered customers.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double ServiceTaxSHECessRateForReverseServiveTax;
		/// <summary>
		/// Item category prefix where is TNA process required.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string TNAApplicableItemCategory;
		/// <summary>
		/// Allowed additional amount on PO, Bill and Invoices where additional item is entered. This is used as a limit amount for term in detail aggrements.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double AdditionalItemAmountLimit;
		/// <summary>
		/// Allowed extra output weight percentage beyond production BOM.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double SteelProductionAllowedExtraOutputWeightPercent;
		/// <summary>
		/// One or more warehouse code where auto production order scheduling is enabled, comma or pipe separated list required
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string ApplicableWarehouseForAutoOrderScheduling;
		/// <summary>
		/// Data field name which contain UPC Code prefix.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string UPCCodePrefix;
		/// <summary>
		/// Comma seperated or pipe ‘|’ seperated list of rate list which should be auto generated from the rate defined in the sub item master.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string SalesRateListToAutoUpdateFromSubItemMaster;
		/// <summary>
		/// Comma seperated or pipe ‘|’ seperated list of rate list which should be auto generated from the rate defined in the sub item master.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string PurchaseRateListToAutoUpdateFromSubItemMaster;
		/// <summary>
		/// It is used to auto fill gross weight percentage of net weight in Production for inventory document. No data defined in setup for now, to be used in specific use-case only.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double AutoGrossWeightPercentageOverNetWeight;
		/// <summary>
		/// Prefix of barcode which does not contain relational information.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string GS1BarCodePrefix;
		/// <summary>
		/// Path for the mobile production test result file.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string MobileTestResultFilePath;
		/// <summary>
		/// Whether to load purchase provisional expenses on delivery according to the GRN qty and for the balance qty on invoicing. No field name defined, to be used as per specific use-case only.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIALoadProvisionalExpenses LoadPurchaseProvisionalExpensesOnDelivery;
		/// <summary>
		/// Required total number of digit in UPC Code for print the message when digits are not sufficient.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public int UPCCodeDigits;
		/// <summary>
		/// It is a % value, which is the POS maximum allowed gift voucher percentage over bill amount.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double POSMaxAllowedGVPercentageOnBillAmount;
		/// <summary>
		/// Service Tax rate applicable on reverse service tax document for Swach Bharat Tax for registered customers.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double SwachBharatRateForReverseServiveTax;
		/// <summary>
		/// Service Tax rate applicable on reverse service tax document for krishi vikas Tax for registered customers.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double KrishiVikasRateForReverseServiveTax;
		/// <summary>
		/// No of Days allowed for DOA from Sales.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public int DOAAllowedDaysFromSales;
		/// <summary>
		/// Alternate Path for test result file.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string MobProdTestResultFileAlternatePath;
		/// <summary>
		/// Process Rate1 for Sneaker Calculation Report.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double SneakerProcessRate;
		/// <summary>
		/// Process Rate2 for Sneaker Calculation Report.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double SneakerProcessRate2;
		/// <summary>
		/// Process Rate3 for Sneaker Calculation Report.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double SneakerProcessRate3;
		/// <summary>
		/// Item code for which amount will be transfered as transportation in Inventory Valuation.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string TransportationItem;
		/// <summary>
		/// It is a % value, allowed gate entry weight variance total wise.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double AllowedGateEntryWeightVariancePercentage;
		/// <summary>
		/// Allowed gate entry weight variance total wise, as a weight.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public double AllowedGateEntryWeightVarianceWeight;
		/// <summary>
		/// Exception criteria to be check to validate voucher on POS. Data access method UDPOSMscrLib.GetPOSVoucherExceptionCriteria.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string VoucherExceptionCriteria;
		/// <summary>
		/// No of days offset for expiring POS Credit notes.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public int POSCreditNoteValidityDays;
		/// <summary>
		/// Attribute configuration rows of the document setup.
		/// </summary>
        [DataMemberAttribute()]
        public List<FCANDocumentSetupAttributeConfigRow> ListAttributeSetup;
		/// <summary>
		/// Select
        /// Actual to auto fill Actual Qty in line as per Conversion Unit level 4
        /// Bill to auto fill Bill Qty in Line as per Conversion Unit level 10
        /// Stock to auto fill Stock Qty in Line as per Conversion Unit level 12
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UseItemLookup = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select Existing - Means Item Selection Should be for Existing Items (For instance, Sales Document)
        /// Select New - Means Item Selection Should be for New Items
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAItemSelection ItemSelectionHierarchy = LANRERIAItemSelection.LANRERIANotApplicable;
		/// <summary>
		/// Product/Service/Asset Item Master Print Name of the particular document mapping master.
        /// Select
        /// Yes - Required to Input Product/Service/Asset Item Master Print Name
        /// No - Not Required to Input Product/Service/Asset Item Master Print Name
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputItemPrintName = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Show Gross and Tare Weights - Required to Input Gross & Tare Weight
        /// Hide Gross and Tare Weights - Not Required to Input Gross & Tare Weight
        /// Show Only Gross Weight - Required to Input Only Gross Weight
        /// Show Only Tare Weight - Required to Input Only Tare Weight
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAGrossWeightOption InputGrossTareWeight = LANRERIAGrossWeightOption.LANRERIANotApplicable;
		/// <summary>
		/// Product/Service/Asset Item Master MRP of the defined Rate Category.
        /// Select
        /// Yes - Required to Input Product/Service/Asset Item Master MRP
        /// No - Not Required to Input Product/Service/Asset Item Master MRP
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputItemMRP = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Whether payment terms can carry partial invoicing or not. Used only in specific cases. No field name defined in Setup.
        /// Select
        /// Yes - Required to allow input of Payment Term Based Partial Invoicing
        /// No - Not Required to allow input of Payment Term Based Partial Invoicing
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo PaymentTermsBasedPartialInvoicing = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Order - If Parent Document is Order
        /// Quotation - If Parent Document is Quotation
        /// Invoice - If Parent Document is Invoice
        /// Bill - If Parent Document is Bill
        /// Delivery Agent Note - If Parent Document is Delivery Agent Note
        /// Production Order - If Parent Document is Production Order
        /// Purchase Order - If Parent Document is Purchase Order
        /// Sales Order - If Parent Document is Sales Order
        /// Sales Return Order - If Parent Document is Sales Return Order
        /// Purchase Return - If Parent Document is Purchase Return
        /// Material Issue - If Parent Document is Material Issue
        /// Material Receipt - If Parent Document is Material Receipt
        /// Issue Note - If Parent Document is Issue Note
        /// Receipt Note - If Parent Document is Receipt Note
        /// Attendance Scheduling - If Parent Document is Attendance Scheduling
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAMenuMaster ParentDocument = LANRERIAMenuMaster.LANRERIANotApplicable;
		/// <summary>
		/// Select
		/// MRP - To Prefer MRP
		/// Preferred Rate From Price List - To Prefer Price List Rate
		/// Cost Price From Item Master - To Prefer Cost Price From Item Master
		/// MRP of Rate Category Defined - To Prefer MRP of Rate Category Defined as Customer Price Category
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARatePrefrence RatePrefrences = LANRERIARatePrefrence.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Remarks Entered in RD - To Prefer Remarks when input, else entered in RD field
        /// Entered in RD - To Prefer Entered in RD field, else remarks when input
        /// At Item Level - To Prefer remarks to be input at Item Level
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIATaxPrefrence TaxPrefrences = LANRERIATaxPrefrence.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Post Financials For UnBilled Document
        /// No - Not Required to Post Financials For UnBilled Document
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo PostFinancialForUnBilled = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Input Multi Detail Attribute
        /// No - Not To Input Multi Detail Attribute
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputMultiDetailAttribute = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Input Billing Charges
        /// No - Not To Input Billing Charges
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputBillingCharges = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Input Tender
        /// No - Not To Input Tender
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputTender = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Consolidated
        /// Detailed - Show detail of all previous documents under one transaction.
        /// Linked
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAItemDetailOptionType ItemDetailLevelInGateEntry = LANRERIAItemDetailOptionType.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Input Item Level Remark
        /// No - Not To Input Item Level Remark
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputItemLevelRemark = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Universal
        /// Customisze
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARetrievalDocInfoType AutoCarryParentDocumentInformation = LANRERIARetrievalDocInfoType.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Apply Credit Limit
        /// No - Not To Apply Credit Limit
        /// Consider When Amount Available - To Apply Credit Limit When Amount Available
        /// Consider When Order Amount Given - To Apply Credit Limit When Order Amount Given
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACreditLimitApply CreditLimitBasedRestriction = LANRERIACreditLimitApply.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Accepted - To Update stock on accepted
        /// Received - To Update stock on received
        /// Yes - To Update stock
        /// No - Not To Update Stock
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UpdateStock = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Allow Changing In Header If Detail Already Exist
        /// No - Not To Allow Changing In Header If Detail Already Exist
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowChangeInHeaderIfDetailExist = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - All Round Offs are Allowed in Detail
        /// No - No Round Off is Allowed in Detail
        /// Only Document Value - Round Off is Allowed in Final Document Value
        /// Only Item Value - Round Off is Allowed in Final Item Value
        /// Only Others - Round Off is Allowed in OtherCharges
        /// Line Level Only - Round Off is Allowed in Line Level Amount
        /// Only Billed Value - Round Off is Allowed in Billed Value
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARoundOffOption RoundOffOption = LANRERIARoundOffOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Detail Level
        /// Header Level
        /// None
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIALinkageOptionType GateEntryBinding = LANRERIALinkageOptionType.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Detail Level
        /// Header Level
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIALinkageOptionType PreAlertBinding = LANRERIALinkageOptionType.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Branch Level
        /// Warehouse Level
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIABranchWarehouseLevel WareHouseInputOption = LANRERIABranchWarehouseLevel.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Proper - To Link It Properly, This Payment Would Be Knocked Off Against The PDC As Soon As It Cleared, And There Would Be No Need For More Clear Voucher
        /// Normal - Tolink It In Normal Way, ON CLEARING SAME AMOUNT WOULD BE POSTED AGAIN. USE THIS IN SPECIFIC SITUATION
        /// No - Not To Allow Link The Payment of Indent With PDC Against Which Payment Advice Has Been Raised
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIALinkWithPaymentAdvicePDC LinkPaymentWithPaymentAdvice = LANRERIALinkWithPaymentAdvicePDC.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Link Payment With Expense Claim Form
        /// No - Not Required to Link Payment With Expense Claim Form
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo LinkPaymentWithExpenseClaimForm = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Have Separate Series for Retail Sales and Tax Invoices
        /// No - Don't Have Separate Series for Retail Sales and Tax Invoices
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SeperateSeriesForRetailAndTaxInvoice = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Auto Fill From Parent Option is Required
        /// No - Auto Fill From Parent Option is Not Required
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AutoFillFromParentOptionRequired = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Allow Single Parent Document Per Detail Line Item - Single Parent Document Per Detail Line Item is Allowed
        /// Allow Multiple Parent Document Per Detail Line Item - Multiple Parent Document Per Detail Line Item is Allowed
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAParentLinkagePerLineItemType SingleOrMultipleParentPerLine = LANRERIAParentLinkagePerLineItemType.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Brand Wise Segregation is Required
        /// No - Brand Wise Segregation is Not Required
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo BrandWiseDocument = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// No - Authorization Not Required For This Document
        /// Yes - Authorization Required for This Document
        /// Settings Based - Authorization Required for This Document Based On Document Authorization Setting
        /// Mandatory - Authorization must for this document.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAAuthorizationRequiredOption DocumentAuthorization = LANRERIAAuthorizationRequiredOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Use Picking & Packing Sheet
        /// No - Not Required to Use Picking & Packing Sheet
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UsePickAndPack = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Bond
        /// Document
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIADocumentGateEntry InputPhysicalDocumentReceivingEntryNo = LANRERIADocumentGateEntry.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Allowed Conversion Unit in Details of Requisition
        /// No - Not Required to Allowed Conversion Unit in Details of Requisition
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo RequisitionProcessRequired = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Allow to Use Different Series on the Basis of Order Type
        /// No - Not Allow to Use Different Series on the Basis of Order Type
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SeperateSeriesForOrderType = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Change Item Unit in Details
        /// No - Not Required to Change Item Unit in Details
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowChangeInItemUnit = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Change Conversion Qty in Details
        /// No - Not Required to Change Conversion Qty in Details
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowChangeInConversionQuantity = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Block None Change
        /// Block All Change
        /// Block Change Before Authorisation
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIABlockDocumentForChange BlockDocumentForChange = LANRERIABlockDocumentForChange.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Print Office Copy - Means Default Owner Copy Required when Document Printing
        /// Print All - Means All Copy Required when Document Printing
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIADefaultPriningBasedOn DefaultPrintType = LANRERIADefaultPriningBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Validate VAT Form
        /// No - Not Required to Validate VAT Form
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ValidateVATForm = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// No - Required in Checker
        /// Yes - Required in Approver
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAOrderScheduling OrderScheduling = LANRERIAOrderScheduling.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Expense - Expense Account of Opposite Branch
        /// Income - Income Account of Opposite Branch
        /// Capital - Capital Account of Opposite Branch
        /// Liability - Liability Account of Opposite Branch
        /// Contra - Contra Posting of Current Branch
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIABranchDivisionAccountPosting PaymentOnBehalfOfOtherBranchDivision = LANRERIABranchDivisionAccountPosting.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Allow Same Item Under Multiple Group
        /// No - Not Allow Same Item Under Multiple Group
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo CreateSameItemUnderMultipleGroup = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Use Document Classification
        /// No - Not Required to Use Document Classification
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UseDocumentClassification = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Allow Change in Prefix
        /// No - Not Required to Allow Change in Prefix
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowChangeInPrefix = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Line Level Selection Allowed - Line level selection of parent document is allowed
        /// Header Level Selection Allowed - Header level selection of parent document is allowed with single parent document
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIADocumentSelection ParentDocumentSelection = LANRERIADocumentSelection.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Allow Duplicate Item
        /// No - Not Required to Allow Duplicate Item
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowDuplicateItem = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Preferred Rate List
        /// Competative Rate List
        /// Costing Engine
        /// Indent Module
        /// Purchase Master
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCARMFinishRateBasedOn RawMaterialRateBasedOn = FCARMFinishRateBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Preferred Rate List
        /// Competative Rate List
        /// Costing Engine
        /// Indent Module
        /// Purchase Master
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCARMFinishRateBasedOn FinishGoodsRateBasedOn = FCARMFinishRateBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Inline - Required to allow input of raw materil and finish good detail in the same detail product module grid column base
        /// SubDetail - Required to allow input of raw materil and finish good detail in the sub detail product module grid column base
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARawFinishDetailOption RawFinishDetailInput = LANRERIARawFinishDetailOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Over tolerance limit required, order or rate list based
        /// No - Over tolerance limit not required
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo OrderBasedToleranceInput = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to allow party
        /// No - Not required to allow party
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputParty = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to input Production Floor
        /// No - Required to not input Production Floor
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputProductionFloor = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Reverse Calculate Rate on Item Value
        /// No - Required to not Reverse Calculate Rate on Item Value
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ReverseCalculateRateOnItemValue = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Tag GRN for Shorted Quantity
        /// No - Required but not to Tag GRN for Shorted Quantity
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo TagGRNForShortQuantity = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Input is required for packing type
        /// No - Input is not required for packing type
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputPackingType = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to post financials for inventory
        /// No - Not Required to post financials for inventory
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo PostFinancialsForInventory = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Sub Item - Level of Alpha Items Creation
        /// Sub Sub Item - Level of Alpha Items Creation
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCABOMAttributeOption SubItemCreationLevel = FCABOMAttributeOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Sub Item - Level at which UPC Code is Applicable
        /// Sub Sub Item - Level at which UPC Code is Applicable
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCABOMAttributeOption InBOMCaptureUPCFor = FCABOMAttributeOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Sub Item - Level at which Alpha Item is Applicable
        /// Sub Sub Item - Level at which Alpha Item is Applicable
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCABOMAttributeOption InBOMCaptureAttributeFor = FCABOMAttributeOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Input Item Rate / Amount
        /// No - Required to Not Input Item Rate / Amount
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputItemRateAmount = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Update Line - To Update Round off in Line
        /// Safe Round - To Update Round off in Safe Round Off Account
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARoundOffOption ItemValueRoundOff = LANRERIARoundOffOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - BOM By Product Field Not Required
        /// No - Bom By Product Field Both and Linked Required
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InBOMByProductApplicable = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to allow change in currency conversion
        /// No - Required to not allow change in currency conversion
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowChangeInCurrencyConversion = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required
        /// No - Required to Create Sub Groups at Ratio Level
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo DefaultKnittedFabricSubGroup = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required
        /// No - Required to Create Phisical Yarn Sub Groups at Ratio Level
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo DefaultYarnItem = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Universal
        /// Customize
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAManpowerSelectionBasedOn ManpowerSelectionBasedOn = LANRERIAManpowerSelectionBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Universal
        /// Process A - Required to Customize as Process A
        /// Process B - Required to Customize as Process B
        /// Process C - Required to Customize as Process C
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAProductionType ProductionProcessType = LANRERIAProductionType.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Direct - Fill Auto Detail Cost Sheet, Both In Batch/Run Level
        /// Run Level - Fill Auto Detail Cost Sheet Batch/Run Level
        /// Batch Level - Fill Auto Detail Cost Sheet At Batch Level
        /// Run Level Manual - Fill Detail Cost Sheet for Run Level, User Input at run level machine wise
        /// Batch Level Manual - Fill Detail Cost Sheet for Batch Level, User Input at batch level machine wise
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACostSheetDetailFillOption AutoCostSheetDetailBasedOn = LANRERIACostSheetDetailFillOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// After Insert - Save Raw Material Requisition Detail After Insert Batch/Run Detail
        /// After Quantity Input - Save Raw Material Requisition Detail After Raw Material Quantity Input Batch/Run Detail
        /// After Mobile Release - Save Raw Material Requisition Detail After Mobile Release Process
 		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIASaveRawMaterialReqBasedOn AutoRawMaterialDetailBasedOn = LANRERIASaveRawMaterialReqBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Employee - Process time sheet to be entered by employee
        /// Machine - Process time sheet to be entered by machine
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIATimeSheetEnteredBy TimeSheetToBeEnteredBy = LANRERIATimeSheetEnteredBy.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Input Expected and Required Date in Order Details
        /// No - Required to Not Input Expected and Required Date in Order Details
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputExpectedRequiredDateAtLineInOrder = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Allow to Validate None Sales Return SRN if IMEI not Sold Status.
        /// No - Allow to Validate None Sales Return SRN if IMEI Used in Third Party.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SalesReturnValidateIMEIIfSold = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Product code setup in company setup setup for full accountability of cash back item
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string POSCashBackItem = "";
		/// <summary>
		/// Select
        /// Yes - Required to Input Balance Payment through Guarantor
        /// No - Required to Not input Balance Payment through Guarantor
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo PaymentThroughGuarantor = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Proforma Invoice
        /// SRN Agnst Invoice - To Input Details related to Inventory accountability of Packing Type items
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAInputPackingDetail InputPackingDetail = LANRERIAInputPackingDetail.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Excess or Balance Qty - Available Check for Screen Based Requirement
        /// Full Qty - Required to Select
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCARMAvailableValidity ValidateRMAvailabilityInProductionPlanning = FCARMAvailableValidity.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Raw Material is Auto Issued based on Production Orders on Releasing the Order
        /// No - Raw Material is NOT Auto Issued based on Production Orders on Releasing the Order
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AutoIssueRawMaterialInProductionOrder = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Automatically Generate Child Part Production Requisition
        /// No - Not Required to ALlow Automatic Generation of Child Part Production Requisition In Production Order Based On Packaging Parts Availability Conditions
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo GenerateChildPartProductionReq = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Manpower Allocation Authorisation Required
        /// No - Manpower Allocation Authorisation Not Required
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ManPowerReqApprovingTeam = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Use Work Completion Authorisation Required
        /// No - To Use Work Completion Authorisation Not Required
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ManPowerReqAttandenceTeam = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Capture RM Lead Days in Production BOM
        /// No - Required to Not Capture RM Lead Days in Production BOM
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InBOMCaptureRMLeadDays = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Universal
        /// Customize
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIASpecificationBasedOn SpecificationMasterBasedOn = LANRERIASpecificationBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAAdditionalItemOption UserWise_AllowExtraItem = LANRERIAAdditionalItemOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Single
        /// Multiple
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAUserWise_AllowedExtraQty UserWise_ExtraQtyOption = LANRERIAUserWise_AllowedExtraQty.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangeItemAttribute = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangePostingGL = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangeTax = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangeRate = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangeBillCharges = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangeItemCharges = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to allow change in attribute total qty
        /// No - Required to not allow change in attribute total qty
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangeAttributeTotalQty = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowToChangeUIControlValidation = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Allow import and export data.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowDataTransfer = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Allow to create narration pattern and configuration in Accounting Document with different option.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowNarrationConfiguration = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Allow User to get financial report after updating the financial data.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowFinancialReposting = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Whether to allow zero rate on item level in Unbill document. Required for documents like CRN where difference voucher is used sometimes in the actual usage.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_AllowZeroItemRate = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Within Document Range
        /// Within Party Range
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARateDeviation UserWise_RateDeviationAllowed = LANRERIARateDeviation.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Show in dashboard alert for new
        /// No - Don't show in dashboard alert for new
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_DashboardAlertForNew = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Show in dashboard alert for edit
        /// No - Don't show in dashboard alert for edit
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_DashboardAlertForEdit = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Not required to Allowed Extra Item in BOM
        /// No - Required to Allowed Extra Item in BOM
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UserWise_RMConsumptionAdditionalItem = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to input import duty details in item line
        /// No - Not Required to input import duty details in item line
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputImportDutyDetailAtItemLevel = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Filter Branch options of the parent document will apply
        /// No - Filter Branch options of the parent document will not applicabl
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SkipBranchFilterOnParentDocument = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Filter style options of the styles defined under item will apply
        /// No - Filter style options of the styles defined under item will not applicable
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAStyleFilterOption ApplyStyleFilterOnItemList = LANRERIAStyleFilterOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Auto generate production order
        /// No - Not Required to Auto generate production order
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AutoGenerateProductionOrder = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to generate consignment out with min vat and lower rate
        /// No - Required to not generate consignment out with min vat and lower rate
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ConsignmentTransferWithMinRateBinding = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// At Order Completion - BOM Based Auto Raw Material Consumption after completion of the order.
        /// At Order Release - BOM Based Auto Raw Material Consumption after release of the order.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCABOMBasedAutoRMConsumption BOMBasedAutoRMConsumption = FCABOMBasedAutoRMConsumption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Full Linkage - Required to link full document Agnst GRN & Service Invoice
        /// No Linkage - Required to not link document Agnst GRN, But we can link SI Agnst GRN directly
        /// Service Invoice Linkage - Required to have service invoice linkage with GRN
        /// SRN Linkage - Required to have SRN linkage
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAServiceInvoiceSRNLinkage ServiceInvoiceSRNLinkage = LANRERIAServiceInvoiceSRNLinkage.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Input Leave Salary Part OF CTC
        /// No - Required to Not Input Leave Salary Part OF CTC
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo LeaveSalaryPartOFCTC = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Track Activity of Employee and Budge Details Wise
        /// No - Required to Not Track Activity of Employee and Budge Details Wise
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo TrackActivityBudget = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Confirmation input is required while saving.
        /// No - Confirmation input is not required while saving.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SaveConfirmationInput = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Restricted to select same attribute combination in the detail, if input using sub detail
        /// No - Allowed to select same attribute combination multiple times in the detail
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SubDetailAttributeExclude = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Alpha Item - Schedule Easy CostSheet Based on Filtering of Alpha Item
        /// Attribute 1 - Schedule Easy CostSheet Based on Filtering of Style Source and Season Type with Attribute1
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACostSheetItemSelectionBasedOn CostSheetItemSelectionBasedOn = LANRERIACostSheetItemSelectionBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Buyer - Buyer Required as Attribute at index5 for Cost Sheet
        /// Style Source - Style Source Required as Attribute at index5 for Cost Sheet
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACostSheetBuyerAttributeIndex CostSheetBuyerAttributeIndex = LANRERIACostSheetBuyerAttributeIndex.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Production Orders are released automatically after creation based on set conditions
        /// No - Production Orders are NOT auto released after creation based on set conditions
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ProductionOrderAutoRelease = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Default - Unique Creation Based on Default Master
        /// Barcode - Unique Creation Based on Variant Barcode Entered
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAUniqueCreationBasedOn ItemUniqueValidationBasedOn = LANRERIAUniqueCreationBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Document - Required to Considered Fright Amount and Documents
        /// Carton - Required to Calculate Fright Amount on the Basis of Carton Nos of GateIn or Carton Nos of Pallet
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIATransportationSelectionBasedOn TransportationOnCartonOrDocument = LANRERIATransportationSelectionBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - No recall in auto filling from look up, Intellect will always import from excel
        /// No - No recall from lookup, it will call look up only
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AutoFillFromLookupScan = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to fill print format in the document to have customized printing
        /// No - Not Required to show print format in the document
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SelectPrintFormatInDocument = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to import applicable document type only for the selected Tax Code Override Master
        /// No - Required to allow to allow input of Tax Code Override Applicable
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIATaxCodeOverrideBaseOn TaxOverrideMappingBasedOn = LANRERIATaxCodeOverrideBaseOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to allow input of Tax Code Override Applicable
        /// No - Required to not allow input of Tax Code Override Applicable
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo TaxCodeOverrideApplicable = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Universal
        /// Customize
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACustomerVendorSpecification ItemSpecificForCustomer = LANRERIACustomerVendorSpecification.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Universal
        /// Customize
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACustomerVendorSpecification ItemSpecificForVendor = LANRERIACustomerVendorSpecification.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To Check Stock Balance on Order Confirmation
        /// No - Not To Check Stock Balance on Order Confirmation
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo CheckStockBalanceOnOrder = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Sample Order Type is Applicable
        /// No - Required to Sample Order Type is Not Applicable
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SampleOrderTypeApplicable = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Update Qty When Same Item is Entered in a New Line
        /// No - Required to Update Qty When Same Item is Entered in a New Line
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAUpdateQtyForSameItemOption AvoidNewLineForSameItem = LANRERIAUpdateQtyForSameItemOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Reserve the stock quantity of Sales Order
        /// No - Required to Not Reserve the stock quantity of Sales Order
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ReserveStockOnSalesOrder = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Input Size Wise Qty in BOM
        /// No - Required to Not Input Size Wise Qty in BOM
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo GarStyleBOM_InputSizeWiseQty = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Finish Overhead Size Based in BOM
        /// No - Required to Not Finish Overhead Size Based in BOM
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo GarStyleBOM_FinishOverheadSizeBased = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// None - Don’t check updated stock balances during save
        /// Latest Stock Balance - Check updated stock balances during save
        /// Latest Only RM Item Stock Balance - Check updated stock balances during save for only raw material
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARevalidateBalanceOnSave RevalidateStockBalanceOnSave = LANRERIARevalidateBalanceOnSave.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Update Amount in SRN If Service Order Changed
        /// No - Not Required to Update Amount in SRN If Service Order Changed
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UpdateRateInSRNIfServiceOrderChanged = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// From operation process table based on Requisitionquantity
        /// From operation process table based on Orderquantity and Actual Peer Piece Processing Rate
        /// From operation process table based on Orderquantity and Stitching Standard Time
        /// From Sequence table based on Orderquantity and Total Stitching Working Hours
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAServiceRequisitionAutoFillBasedOn ServiceRequisitionAutoFillFrom = LANRERIAServiceRequisitionAutoFillBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Same Child SKU - Only if same Child SKU our same SO but diffrent col dimentions, line will orede based on SO number and take from following master Sop -> OP, SG -> PSG
        /// Same Buyer -> Numeric Values of the SO - will order based on SO no. and take from following master Sop -> OP, SG -> PSG
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAAutoFillRequisitionLevel GarmentRequisitionLineKeyLevel = LANRERIAAutoFillRequisitionLevel.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to validate EI live quantity
        /// No - Required to not validate EI live quantity
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ValidateGateEntryQty = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to give Sales and SalesReturn Separate Outlet (till Invoice) 1 and 2
        /// No - Not Required to give Sales and SalesReturn Separate Outlet (till Invoice) 1 and 2
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo POSInvoiceSalesReturnSeperate = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Apply Branch Warehouse branch filter on Parent Document
        /// No - Don't Apply Branch Warehouse branch filter on Parent Document
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ApplyWarehouseFilterOnParentDocument = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Auto Mail for Component Shortage
        /// No - Not Required to Auto Mail for Component Shortage
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ProductionOrderAutoMailForComponent = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Disallow return transaction prior to last sale
        /// No - Return can be done on physical reference
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo POSDisAllowReturnWithoutSalesReference = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Replace Detail - Replaces the sub detail lines of the parent
        /// Append 0.0000 - Replaces the sub detail lines of the parent and Extra Info values are zero
        /// Append Based On Auto Fill- Replaces the sub detail lines of the parent and uses Extra Info in Setup "AutoFillMDAttributeStatus" to validate Extra Info values
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACarryMultiDetailInfoFromParent CarryMultiDetailFromParentDocument = LANRERIACarryMultiDetailInfoFromParent.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to give parent document as value not hard coded code. This can be useful only if we are using single document in Python or C#
        /// No - Required to not give parent document as value not hard coded code
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo DynamicParent = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To skip authorization status check on parent document
        /// No - To not skip authorization status check on parent document
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SkipAuthorizationStatusCheckOnParentDocument = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to tick sales return SRN as a tender. This will reduce customer balance.
        /// No - Required to not to tick sales return SRN as a tender.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SalesReturnAsTenderCredit = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to open search screen for customers
        /// No - Required to open direct input for customers
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAPartyLookupOption POSUsePartyLookup = LANRERIAPartyLookupOption.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Consider Operation as BOM
        /// No - Required to Not Consider Operation as BOM
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo BOMOperationBased = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Document print requires authorised status.
        /// No - Document print can be done without authorised status.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo DisAllowPrintIfNotAuthorised = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Use Default Output Item
        /// No - Required to Not Use Default Output Item
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SteelProductionDefaultOutputItem = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Allow Action for Alternate items in BOM
        /// No - Allow Action for Alternate items in BOM
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo BOMAlternateItemOption = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to calculate Garment Service In with Actual Net Quantity of the Document
        /// No - Required to Not calculate Garment Service In with Actual Net Quantity of the Document
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo GarmentServiceInRateOnNetQty = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Chargeable - Auto Generate Debit Note, Only For Chargeable Reasons While Purchase Return
        /// Non Cargeable - Auto Generate Debit Note Only For None Cargeable Reasons While Purchase Return
        /// Both - Auto Generate Debit Note, For Both Chargeable & None Chargeable Reasons While Purchase Return
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAAutoDebitNoteFor AutoDebitOnPurchaseFor = LANRERIAAutoDebitNoteFor.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Entry Allowed in Locked Period
        /// No - Entry not Allowed in Locked Period
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowTransactionInLockedPeriod = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Show Success Message When Done (Generate Button as per action type)
        /// No - Doesnt Show Success Message When Done
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ShowSuccessMessageOnSave = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - System will Auto Fill for the Process Knitting for Ratio Level Production & Sales Order
        /// No - System not Auto Fill for the Process Knitting
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo GarmentDefaultKnittingActivity = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Direct
        /// Peer Piece
        /// Stitching Standard Time
        /// Total Stitching Working Hours
        /// Requisition Qty
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACodeCalculatorBasedOn ItemUseCodeCalculator = LANRERIACodeCalculatorBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Input End User Detail for Marketplace Billing
        /// No - Required to Not Input End User Detail for Marketplace Billing
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputEndUserDetailForMarketPlaceBilling = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to input Rack and Bin detail in line
        /// No - Required to not input Rack and Bin detail in line
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputRackBinDetail = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Finish Goods are auto ONQC received into finish warehouse under production
        /// No - Finish Goods are not auto ONQC received
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ONQCAutoReceivedInFinishWarehouse = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Production Allows Matrix Total Change
        /// No - Required to Production Not Allows Matrix Total Change
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo GarmentProductionAllowMatrixTotalChange = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To allowed multiple currency based on parent.
        /// No - Required to Currency select single only.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo CurrencyValidationFromRequisition = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To allow multiple open leave status with same from and to date. Not configurable based on reference id
        /// No - Not required to allow any multiple open leave.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo AllowMultipleOpenLeave = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to validate swatch or proto sample attribute wise qty from parent
        /// No - Required to not validate attribute wise qty from parent
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ValidateMDAttributeWiseQtyFromParent = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to auto generate service requisition for 2nd sub process of go knit, checked operation thru sequence with reference id as production order autogeneration
        /// No - Required to not auto generate service requisition for 2nd sub process of go knit
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo GarmentAutoServiceRequisitionFor2ndProcess = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Tender Hand Over before SOD
        /// No - Required to Tender Hand Over After SOD
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo POSTenderHandoverBeforeDayClose = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - While excel import if data is not persent existing retrive data will fill in excel
        /// No - While excel import if data is not persent show error message
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo RetriveOtherIMEIOnExcelImport = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To have way form module separate for imports and job work
        /// No - To have one way form module
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo WayFormApplicable = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Proper - Required to Link Bank Receipt Payment With PDC Against Which Payment Advice Has Been Raised
        /// Normal - To Link It In Normal Way, This Bank Receipt Payment Would Not Be Knocked Off Against The PDC Reference By Defalut
        /// No - Not To Allow Link The Bank Receipt/payment of Indent With PDC Against Which Payment Advice Has Been Raised
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIALinkWithPaymentAdvicePDC BankReceiptPaymentLinkWithPDC = LANRERIALinkWithPaymentAdvicePDC.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to exclude stock in form this in stock valution.
        /// No - Required to Update Stock form this also.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo ExcludeStockInFormThisInStockValuation = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - To consider tax master tagged as default tax code of customer or vendor master.
        /// No - On high seas sales/ purchase document only tax master selectable(which is tagged high seas yes) will be considered.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo DefaultTaxCodeForHighSeasSalesPurchase = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Provisional Custom Duty Not be Reversed
        /// No - Provisional Custom Duty will be Reversed
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SkipProvisionalCustomDutyReversal = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Filter party options on parent document will bot be checked.
        /// No - Filter party options on parent document will be checked.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SkipPartyFilterOnParentDocument = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Input Quality Para in Pre QC
        /// No - Required to Not Input Quality Para in Pre QC
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputQualityParameterInQC = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Sub Party Filter Options Of The Parent Document Will Apply And Will Ignore The Show All Option Of Sub Party In Agent Group Master
        /// No - Sub Party Filter Options Of The Parent Document Will Not Apply And Will Take Show All Option Of Sub Party In Agent Group Master
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SkipSubPartyFilterOnParentDocument = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Track Weighment
        /// No - Required to Not Track Weighment
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo TrackWeighment = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Schedule Easy CostSheet
        /// GOKNIT SO
        /// Parent Document
        /// StylePORelation
        /// ManuelService
        /// Finished Goods Consumption
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIABillingLevel GarmentJobworkingBillingRateBasedOn = LANRERIABillingLevel.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// YES - Auto Label Print For Final Non-RFID Operation "With Printing Count" (Same As RFID Label)
        /// No - Auto Label Print For Final Non-RFID Operation "Without Printing Count" (Same As RFID Label)
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MobProdAutoLabelPrintOnFinalStage = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Skip Posting on Cash Discount on Payment
        /// No - Required to Not Skip Posting on Cash Discount on Payment
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo SkipPostingOnCashDiscountOnPayment = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Q.C Done Authorized Quantity Shown in Packing List Even Though It Is Authorized in Other QC Document Which Is On Hold
        /// No - Q.C Done Authorized Quantity Not Show in Packing List Because It Is Authorized in Other QC Document Which Is On Hold
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MobProdSkipLineCheckingProdTRC = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// RefTranID
        /// PrimaryRefTranID
        /// RefsalesTranID
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCARMVerificationLevel MobProdQtyValidationLevel = FCARMVerificationLevel.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// PRODUCTIONHEADER - Required to Take IMEI Based Primary Reference(UID1)
        /// SALESAGENTDOA -Required to Take DOA IMEI Based Primary Reference(UID3)
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCAIMEIDataBankBasedOn MobProdIMEIDataBasedOn = FCAIMEIDataBankBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Validate Testing Done Within Specified No of Days
        /// No - Required to Not Validate Testing Done Within Specified No of Days
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MobProdValidateTesting = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Auto Receive In Target Warehouse While Issue Production Reference
        /// No - Auto Receive In Target Warehouse While Issue Production Reference
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MobProdAutoReceiveInTargetWarehouseOnIssue = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Define TRC Confirmation in Mobile Production Process
        /// No - Required to Not Define TRC Confirmation in Mobile Production Process
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MobProdTRCConfirmation = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select 
        /// None - Required to Select Allow
        /// Replacement From Later Stage - Required to Not Allow Replacement From Later Stage
        /// Any Stage- Required to Allow Replacement From Any Stage Till Sold
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIARestrictAction AllowIMEIRepeatInDOA = LANRERIARestrictAction.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Create Carton
        /// Up Date Entry
        /// Refrence No Entry
        /// Key Part Entry
        /// Per Part Entry
        /// Stage Completion
        /// Create Pallet
        /// Create Shipment
        /// Checker
        /// POS Sales
        /// DOA Entry - To Allow POS Sales & DOA Entry Without IMEI Generation
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MobProdNotStartFromCartonCreation = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to  Allow Multiple BOM for Same Item
        /// No  - Required to  Not Allow Multiple BOM for Same Item
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MultipleBOMforSameItem = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Actual Production Reference ID
        /// Primary Reference ID If Available Else Actual Reference ID
        /// Sales Reference ID If Available Else Primary Reference ID
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public FCATRCReplacementFrom MobProdTRCReplacementFrom = FCATRCReplacementFrom.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Display Error Message If Actual Produ ID is Not Valid Else Display Primary Ref ID is Not Valid
        /// No - Required to Display error MSG If Any Produ ID is Not valid
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MobProdMessageIfDetailNotValid = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Reset Credit Days
        /// Credit Limit As Zero
        /// No
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MakeCreditLimitZeroOnCheckBounce = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		///  Backend account code to be taken as a default in this document in city code field, if company use city wise rate.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultPriceCategory = "";
		/// <summary>
		///  Backend account code to be taken as a default in this document in area code field, if company use discounting in this document.
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string DefaultDiscountCategory = "";
		/// <summary>
		/// Select
        /// Yes - Required to Calculate Perquisite (Benofit of Car) on Accrual Basis
        /// No - Required to Not Calculate Perquisite (Benofit of Car) on Accrual Basis
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo PerquisiteOnAccrualBasis = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Item Price
        /// Other Charges
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAOtherChargesPreference BillingChargesPreference = LANRERIAOtherChargesPreference.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Sub Item
        /// Sub Sub Item
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIACartonPrefixBasedOn CartonPrefixBasedOn = LANRERIACartonPrefixBasedOn.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to allow input of Default File Path 2
        /// No - Required to not allow input of Default File Path 2
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo DefaultFilePath2 = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Update Stock on Branch Transfer SP Skipping GRN Packing List
        /// No - Required to Not Update Stock on Branch Transfer SP Skipping GRN Packing List
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo UpdateStockOnBranchTransferSPSkippingGRNPackingList = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Discount will be from header level rate and we can not add/adjust discount at the line
        /// No - Discount will be from header level rate and we can add/adjust discount at the line
        /// Profile Wise Discount - Profile Wise discount will apply, ad additional discount may be added where profile wise discount is availabe
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIADiscountPreference DiscountPreference = LANRERIADiscountPreference.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Link Material Issue Receipt For GST T04
        /// No - Not Required to Link Material Issue Receipt For GST T04
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo LinkMaterialIssueReceiptForGSTT04 = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Automatic - Real Estate Post Financial On RE Receipt Automatic
        /// Manual - Real Estate Post Financial On RE Receipt if Cheque Deposited/Banked
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo RealEstatePostFinancialOnREReceipt = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Preponed Dues Amount on Possession Letter
        /// No - Required to Not Preponed Dues Amount on Possession Letter
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo RealEstatePreponedDuesOnPossessionLetter = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Required to Match Receipt Issue Qty
        /// No - Required to Not Match Receipt Issue Qty
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo MatchReceiptIssueQty = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - In Detail Grid Required to Input Details of Pickup Information in Relation of Issue Detail Document Header Reference and Line and Detail Key
        /// No - In Detail Grid Required to Not Input Details of Pickup Information in Relation of Issue Detail Document Header Reference and Line and Detail Key
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo InputProductionAttribute = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Make payment in normal journal on real estate invoice cancellation
        /// No - Not make payment in normal journal on real estate invoice cancellation
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo RE_MakePaymentOnCancellation = LANRERIAYesNo.LANRERIANotApplicable;
		/// <summary>
		/// Select
        /// Yes - Reverse tax on real estate document cancellation
        /// No - Not reverse tax on real estate document cancellation
		/// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public LANRERIAYesNo RE_ReverseTaxOnCancellation = LANRERIAYesNo.LANRERIANotApplicable;
        /// <summary>
        /// Field initializers run before this empty body, so a new instance starts with every enum
        /// option set to LANRERIANotApplicable, with POSCashBackItem, DefaultPriceCategory and
        /// DefaultDiscountCategory as empty strings, and with every other string and
        /// ListAttributeSetup as null and every numeric setting as 0. DataContractSerializer does
        /// not run constructors or field initializers when it reads an instance back, so a member
        /// missing from the payload keeps the default value of its type instead of these starting
        /// values. Code that reads a deserialized setup must therefore handle null strings, a null
        /// ListAttributeSetup and enum members at their zero value, not only LANRERIANotApplicable.
        /// A zero in DocumentAutoExpiryDays, MaximumLinesInDetail or any of the percentage and rate
        /// fields can mean either "not set" or a real zero, because the type offers no way to tell
        /// the two apart. Adding logic here would only affect objects created with new, never
        /// deserialized ones.
        /// </summary>
        public FCANDocumentSetupForUse()
        {
        }
    }
}
