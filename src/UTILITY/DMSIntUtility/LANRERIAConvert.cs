/*
 * Provides static helpers: a lookup table giving, for each document type, the document types it
 * may be raised against as a parent, plus a raw integer-to-enum cast, two forgiving
 * object-to-integer conversions and a week-of-year calculation. IntToMenuMaster yields the enum
 * value that GetParentDocumentList switches on, so a stored integer can be turned into a document
 * type and then asked for its eligible parents. The methods keep no shared state and can be called
 * in any order. The integer helpers turn null, blank and unconvertible input into 0 instead of
 * throwing; of the two, only ToInt16 logs the failure.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    public partial class LANRERIAConvert : System.UriTypeConverter
    {
        // -------------------------------------------------------------------------------------------
        // Function Name :- GetParentDocumentList
        // Description :- Get List of Eligible Parent for particular Document
        // -------------------------------------------------------------------------------------------
        public static List<LANRERIAMenuMaster> GetParentDocumentList(LANRERIAMenuMaster DocumentType)
        {
            // Each case returns a newly built list whose first element is always None, followed by
            // the eligible parent types in a fixed order, so a caller can offer "no parent" as the
            // first choice. Because each call creates its own list, a caller may add or remove
            // items without changing what later calls return. A type named in no case falls
            // through to the default and gets None alone. The lists describe one step only; to
            // find grandparents a caller must call again with each parent.
            switch (DocumentType)
            {
                // Example: a sales return receipt note yields the two-element list [None,
                // Et_SalesDispatchPackingList], so it may stand alone or follow a dispatch packing
                // list.
                case LANRERIAMenuMaster.Et_SalesReturnReceiptNote:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesDispatchPackingList };
                case LANRERIAMenuMaster.Et_MobPrdMaterialReceipt:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MobPrdMaterialIssue };
                case LANRERIAMenuMaster.Et_SalesPOS_Billing:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_POSOrderBooking };
                case LANRERIAMenuMaster.Et_SampleIssue:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SampleOrder };
                case LANRERIAMenuMaster.Et_LCRequisition:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_LCLimitSanction };
                case LANRERIAMenuMaster.Et_ConsignmentSalesConfirmation:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesInvoice };
                case LANRERIAMenuMaster.Et_FinishReceivedFromProductionFloor:
                    // Finished goods received from the production floor accept three parent types,
                    // so this list has four entries; callers must not assume a list holds at most
                    // one real parent.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesOrder, LANRERIAMenuMaster.Et_ProductionOrder, LANRERIAMenuMaster.Et_PackingAdvice };
                case LANRERIAMenuMaster.Et_ApprovalReceivedBack:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_IssueForApproval, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_ChmFinishReceivedFromProductionFloor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ChmExecutionOrder };
                case LANRERIAMenuMaster.Et_ApprovalReturnBack:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ReceivedOnApproval };
                case LANRERIAMenuMaster.Et_CommercialInvoice_Export:
                    // Same parent set as the consignment sales confirmation case above. Since each
                    // case builds its own list, editing one case does not affect the other.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesInvoice };
                case LANRERIAMenuMaster.Et_ProductionOrder:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesOrder };
                case LANRERIAMenuMaster.Et_ChmProductionOrder:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesOrder };
                case LANRERIAMenuMaster.Et_ChmExecutionOrder:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ChmProductionOrder };
                case LANRERIAMenuMaster.Et_PurchaseProposal:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseEnquiry };
                case LANRERIAMenuMaster.Et_PurchaseEnquiry:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseRequisition };
                case LANRERIAMenuMaster.Et_GarAccessoriesRequisition:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ProductionOrder };
                case LANRERIAMenuMaster.Et_GarKNP_Fabric_YarnRequisition:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ProductionOrder };
                case LANRERIAMenuMaster.Et_PurchaseRequisition:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ProductionOrder };
                case LANRERIAMenuMaster.Et_ServiceInvoice_Repair:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_JobBooking_Repair };
                case LANRERIAMenuMaster.Et_PMMaterialReceivedBackFromSite:
                    // Gate entry inward appears as an alternative parent in many receipt-style
                    // cases like this one, and has its own single parent, the purchase order (see
                    // its case further down).
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PMMaterialIssueAtSite, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_PMMaterialIssueAtSite:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PMMaterialIssueRequestForSite };
                case LANRERIAMenuMaster.Et_MaterialIssue_Repair:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialIssueRequest_Repair, LANRERIAMenuMaster.Et_JobBooking_Repair };
                case LANRERIAMenuMaster.Et_MaterialIssue:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialIssueRequest };
                case LANRERIAMenuMaster.Et_MaterialReceivedBack_Repair:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialIssue_Repair, LANRERIAMenuMaster.Et_JobBooking_Repair };
                case LANRERIAMenuMaster.Et_MaterialRecBackQCRejection_Repair:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialReceivedBack_Repair };
                case LANRERIAMenuMaster.Et_DefectiveIssueToCentralWH_Repair:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialReceivedBack_Repair };
                case LANRERIAMenuMaster.Et_DefectiveReceivedInCentralWH_Repair:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_DefectiveIssueToCentralWH_Repair };
                case LANRERIAMenuMaster.Et_WorkOrder:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesProposal };
                case LANRERIAMenuMaster.Et_UnbilledRevenue:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_WorkOrder };
                case LANRERIAMenuMaster.Et_CostSheet:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity };
                case LANRERIAMenuMaster.Et_PackingAdvice:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesOrder };
                case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesOrder, LANRERIAMenuMaster.Et_ProformaInvoice, LANRERIAMenuMaster.Et_PackingAdvice };
                case LANRERIAMenuMaster.Et_SalesInvoice:
                    // Sales invoice yields six entries (None plus five parents), the largest list
                    // in the table, matched only by purchase invoice.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesOrder, LANRERIAMenuMaster.Et_SalesDispatchPackingList, LANRERIAMenuMaster.Et_IssueForApproval, LANRERIAMenuMaster.Et_SalesDispatchPackingListCarton, LANRERIAMenuMaster.Et_ProformaInvoice };
                case LANRERIAMenuMaster.Et_SalesDebitNote:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesInvoice };
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteCumGRN:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_SalesDebitNoteJournal:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesInvoice };
                case LANRERIAMenuMaster.Et_SalesBooking:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity, LANRERIAMenuMaster.Et_SalesProposal, LANRERIAMenuMaster.Et_ProformaInvoice };
                case LANRERIAMenuMaster.Et_SalesOrder:
                    // Sales order may follow a sales booking, which in turn may follow an enquiry,
                    // proposal or proforma invoice (see the case above), so following parents step
                    // by step can go more than one level deep.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity, LANRERIAMenuMaster.Et_SalesProposal, LANRERIAMenuMaster.Et_ProformaInvoice, LANRERIAMenuMaster.Et_SalesBooking };
                case LANRERIAMenuMaster.Et_SalesCreditNote:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesInvoice, LANRERIAMenuMaster.Et_SalesReturnReceiptNote, LANRERIAMenuMaster.Et_DOAReceiptFromCustomer };
                case LANRERIAMenuMaster.Et_SalesCreditNoteJournal:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesInvoice };
                case LANRERIAMenuMaster.Et_SalesReturn:
                    // This list mixes sales and purchase document types, so a caller filtering
                    // parents by module cannot rely on the list staying within one flow.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesInvoice, LANRERIAMenuMaster.Et_SalesReturnReceiptNote, LANRERIAMenuMaster.Et_PurchaseReturn, LANRERIAMenuMaster.Et_GateEntryInward };

                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionDispatch:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceReceiptRejectionNote, LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn };
                case LANRERIAMenuMaster.Et_PurchaseQCRejectionNote:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseGRN };
                case LANRERIAMenuMaster.Et_PurchaseGRNReturn:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseGRN };
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionNote:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN };
                case LANRERIAMenuMaster.Et_GateEntryInward:
                    // Gate entry inward has only the purchase order as a real parent, although it
                    // is itself offered as a parent by many receipt, return and invoice cases.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder };
                case LANRERIAMenuMaster.Et_PurchaseOrder:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseRequisition, LANRERIAMenuMaster.Et_PurchaseProposal, LANRERIAMenuMaster.Et_SalesOrder };
                case LANRERIAMenuMaster.Et_PurchaseGRN:
                    // Purchase GRN accepts a sales invoice as a parent alongside the purchase-side
                    // documents, giving five entries in all.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder, LANRERIAMenuMaster.Et_GateEntryInward, LANRERIAMenuMaster.Et_PurchaseShippingAlert, LANRERIAMenuMaster.Et_SalesInvoice };
                case LANRERIAMenuMaster.Et_GRNCumDispatch:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder };
                case LANRERIAMenuMaster.Et_PurchaseShippingAlert:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder, LANRERIAMenuMaster.Et_PurchaseProformaInvoice };
                case LANRERIAMenuMaster.Et_PurchaseInvoice:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder, LANRERIAMenuMaster.Et_PurchaseGRN, LANRERIAMenuMaster.Et_GateEntryInward, LANRERIAMenuMaster.Et_ReceivedOnApproval, LANRERIAMenuMaster.Et_SalesInvoice };
                case LANRERIAMenuMaster.Et_PurchaseDebitNote:
                    // Purchase debit note and purchase rejection dispatch each list the other as a
                    // parent (see the rejection dispatch case below), so the table is not a tree;
                    // any code that follows parents repeatedly must track the types it has already
                    // visited or it can loop without end.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseInvoice, LANRERIAMenuMaster.Et_PurchaseRejectionDispatch, LANRERIAMenuMaster.Et_PurchaseQCRejectionNote, LANRERIAMenuMaster.Et_DOAIssueToPrincipal };
                case LANRERIAMenuMaster.Et_PurchaseCreditNote:
                    // Purchase credit note can follow a purchase debit note, which can itself
                    // follow a purchase invoice, giving a two-step chain back to the invoice.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseInvoice, LANRERIAMenuMaster.Et_PurchaseDebitNote };
                case LANRERIAMenuMaster.Et_PurchaseReturn:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseInvoice, LANRERIAMenuMaster.Et_PurchaseQCRejectionNote, LANRERIAMenuMaster.Et_InternalQualityChecking };
                case LANRERIAMenuMaster.Et_InterBranchIssue:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_BranchIssueRequest, LANRERIAMenuMaster.Et_PurchaseInvoice, LANRERIAMenuMaster.Et_GRNCumDispatch };
                case LANRERIAMenuMaster.Et_InterBranchReceipt:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_InterBranchIssue, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_InterBranchTransfer:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_InterBranchIssue };
                case LANRERIAMenuMaster.Et_InterDivisionTransfer:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_InterBranchIssue };
                case LANRERIAMenuMaster.Et_InterDivisionReceipt:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_InterDivisionIssue, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceOrderIssued, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_CRTextPreSRN:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceOrderIssued };
                case LANRERIAMenuMaster.Et_ServiceOrderIssued:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceRequisitionFromSite, LANRERIAMenuMaster.Et_WorkOrder };
                case LANRERIAMenuMaster.Et_ServiceOrderCumRMIssue:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceRequisition };

                case LANRERIAMenuMaster.Et_MaterialIssueToVendor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceOrderIssued };
                case LANRERIAMenuMaster.Et_MaterialReceivedBackFromVendor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialIssueToVendor, LANRERIAMenuMaster.Et_GateEntryInward };

                case LANRERIAMenuMaster.Et_RawMaterialReceivedFromCustomer:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceOrderReceived };
                case LANRERIAMenuMaster.Et_RMReturnBackToCustomer:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_RawMaterialReceivedFromCustomer };

                case LANRERIAMenuMaster.Et_AdminPur_ServiceOrder:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_AdminPurchase_ServiceRequisition };
                case LANRERIAMenuMaster.Et_AdminPur_ServiceReceiptNote:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_AdminPur_ServiceOrder, LANRERIAMenuMaster.Et_GateEntryInward };

                case LANRERIAMenuMaster.Et_POSMaterialIssueFromStore:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_POSIssueRequestFromStore };
                case LANRERIAMenuMaster.Et_POSMaterialReceiptAtStore:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_POSMaterialIssueFromStore };

                case LANRERIAMenuMaster.Et_MaterialIssueToProductionFloor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_IssueRequestFromProductionFloor, LANRERIAMenuMaster.Et_SalesOrder, LANRERIAMenuMaster.Et_ProductionOrder };
                case LANRERIAMenuMaster.Et_ChmRMIssueToProductionFloor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ChmExecutionOrder };
                case LANRERIAMenuMaster.Et_IssueRequestFromProductionFloor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ProductionOrder };

                case LANRERIAMenuMaster.Et_MaterialReceivedFromProductionFloor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialIssueToProductionFloor, LANRERIAMenuMaster.Et_SalesOrder, LANRERIAMenuMaster.Et_ProductionOrder };
                case LANRERIAMenuMaster.Et_ChmRMReceivedFromProductionFloor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ChmExecutionOrder };

                case LANRERIAMenuMaster.Et_PurchaseRejectionDispatch:
                    // Second half of the mutual pair with purchase debit note noted above.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseQCRejectionNote, LANRERIAMenuMaster.Et_PurchaseDebitNote };
                case LANRERIAMenuMaster.Et_DOAIssueBackToCustomer:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_DOAReceiptFromCustomer };

                case LANRERIAMenuMaster.Et_DOAIssueToPrincipal:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_DOAReceiptBackFromPrincipal };

                case LANRERIAMenuMaster.Et_AdminMaterialIssue:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_AdminMaterialIssueRequest };
                case LANRERIAMenuMaster.Et_AdminMaterialReceivedBack:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_AdminMaterialIssue };

                case LANRERIAMenuMaster.Et_SampleReceipt:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SampleIssue, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_MaterialReceipt:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_MaterialIssue, LANRERIAMenuMaster.Et_GateEntryInward };

                case LANRERIAMenuMaster.Et_ReceivedForReProcess:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut, LANRERIAMenuMaster.Et_ServiceIssueNoteSIN };
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceOrderReceived, LANRERIAMenuMaster.Et_ServiceIssueNoteSIN, LANRERIAMenuMaster.Et_ServiceOutJobCard };
                case LANRERIAMenuMaster.Et_IssueAfterReprocess:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ReceivedForReProcess, LANRERIAMenuMaster.Et_ServiceOutJobCard };
                // Service issue note and service invoice (service out) both accept a service order
                // received as parent, and the invoice may also follow the issue note, so either
                // order of creation is allowed.
                case LANRERIAMenuMaster.Et_ServiceIssueNoteSIN:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceOrderReceived };
                case LANRERIAMenuMaster.Et_ServiceCreditNoteServiceOut:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut };

                case LANRERIAMenuMaster.Et_SalesProposal:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity };

                case LANRERIAMenuMaster.Et_ReceivedAfterReprocess:
                    // Received after reprocess and issue for reprocess list each other as parents
                    // (see the issue for reprocess case below), another cycle in the table.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_IssueForReProcess, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceOrderIssued, LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_ServiceCreditNoteCumSRN:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn, LANRERIAMenuMaster.Et_GateEntryInward };
                case LANRERIAMenuMaster.Et_IssueForReProcess:
                    // Completes the cycle with received after reprocess; issue for reprocess also
                    // accepts two service-in documents as parents.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN, LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn, LANRERIAMenuMaster.Et_ReceivedAfterReprocess };
                case LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn:
                    // Service debit note (service in) and service receipt rejection dispatch name
                    // each other as parents (see the rejection dispatch case near the top of the
                    // purchase section), forming a further cycle.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn, LANRERIAMenuMaster.Et_ServiceReceiptRejectionDispatch, LANRERIAMenuMaster.Et_ServiceReceiptRejectionNote };

                case LANRERIAMenuMaster.Et_ProformaInvoice:
                    // Proforma invoice lists sales order as its parent while sales order lists
                    // proforma invoice among its parents, so these two also form a cycle.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_SalesOrder };
                case LANRERIAMenuMaster.Et_PurchaseProformaInvoice:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder };
                case LANRERIAMenuMaster.Et_LCOpening_Vendor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_PurchaseOrder, LANRERIAMenuMaster.Et_PurchaseProformaInvoice };
                case LANRERIAMenuMaster.Et_ServiceRequisition:
                    // Service requisition is one of the few cases whose parents come from two
                    // different areas: a production order or a work order.
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_ProductionOrder, LANRERIAMenuMaster.Et_WorkOrder };

                case LANRERIAMenuMaster.Et_LCOMaterialIssueToLCO:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_LCOMaterialIssueRequestByLCO };
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToCustomer:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_LCOMaterialIssueRequestForCustomer };
                case LANRERIAMenuMaster.Et_LCOMaterialReturnBackFromLCO:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_LCOMaterialReturnBackRequestToLCO };
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToVendor:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None, LANRERIAMenuMaster.Et_LCOMaterialReplacementRequestToVendor };
                // Reached for every value not named above, including integers cast by
                // IntToMenuMaster that match no defined member; the result is the one-element list
                // [None], never an empty list or null.
                default:
                    return new List<LANRERIAMenuMaster>() { LANRERIAMenuMaster.None };
            }
        }

        /// <summary>
        /// Casts the integer straight to the enum with no range check: a value matching no defined
        /// member still returns without an exception, as an unnamed value, and
        /// GetParentDocumentList then treats it through its default case.
        /// </summary>
        public static LANRERIAMenuMaster IntToMenuMaster(int intValue)
        {
            return ((LANRERIAMenuMaster)intValue);
        }

        /// <summary>
        /// Converts any object to a 16-bit integer, mapping null, blank text and any conversion
        /// failure to 0, so callers cannot tell a failed conversion from a real zero.
        /// </summary>
        public static short ToInt16(object obj)
        {
            try
            {
                // Null or text that is empty or only whitespace short-circuits to 0 before
                // System.Convert runs. Otherwise System.Convert.ToInt16 handles the value: the
                // string "42" gives 42; the double 2.5 gives 2 and 3.5 gives 4, since it rounds
                // half to even; "40000" overflows the range -32768..32767 and throws; "abc" or
                // "3.6" as text throw a format error. Each of those exceptions reaches the catch
                // below.
                return obj == null || string.IsNullOrWhiteSpace(obj.ToString()) ? (short)0 : System.Convert.ToInt16(obj);
            }
            catch (System.Exception ex)
            {
                // The failure is recorded under the method name before falling back, so bad input
                // leaves a trace even though the caller only sees 0.
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToInt16", ex);
                // Returning 0 here keeps the method from throwing on any input, matching the null
                // and blank cases above.
                return 0;
            }
        }

        // -------------------------------------------------------------------------------------------
        // Function Name :- GetWeekNumber
        // Description :- Find the received week of the year
        // -------------------------------------------------------------------------------------------
        public static int GetWeekNumber(System.DateTime dt)
        {
            // GetWeekOfYear uses the current thread culture's calendar, with weeks starting on
            // Monday and week 1 being the week that contains 1 January; the fixed 13 is then
            // subtracted. Trace: 1 January is week 1, giving 1 - 13 = -12, so every date in the
            // first 13 weeks gives zero or a negative number, and a date in week 14 gives 1. A
            // culture whose calendar differs from the Gregorian one can shift the result.
            return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstDay, System.DayOfWeek.Monday) - 13;
        }

        /// <summary>
        /// 32-bit counterpart of ToInt16 with the same null, blank and failure rules, except that
        /// failures are not logged.
        /// </summary>
        public static int ToInt32(object obj)
        {
            try
            {
                // Same short-circuit as ToInt16: null or whitespace-only text gives 0. Beyond
                // that, System.Convert.ToInt32 parses "123" to 123, rounds the double 7.5 to 8 and
                // 6.5 to 6 (half to even), and throws on "12.0" as text or on values outside about
                // plus or minus 2.1 billion, all caught below.
                return obj == null || string.IsNullOrWhiteSpace(obj.ToString()) ? 0 : System.Convert.ToInt32(obj);
            }
            catch
            {
                // Every exception, overflow and format errors alike, is swallowed with no logging,
                // so a bad value is silently read as 0.
                return 0;
            }
        }
    }
}
