/*
 * Maps a menu or document type to the UI function type that decides how its screen behaves. Three
 * explicit lists of enum values come first: finance transactions, inventory transactions and
 * inventory masters. Any value not named in those lists falls back to the broad category from
 * GetMainMenuType, giving a generic transaction, a generic master or None. The method keeps no
 * state, so it can be called in any order and from any thread, as long as GetMainMenuType behaves
 * the same way.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlTypes;
using System.IO.Compression;
using System.Security.Cryptography;

namespace ObmeNia
{
    public partial class LANRERIAConvert : System.UriTypeConverter
    {
        /// <summary>
        /// Returns the function type for DocumentType in two tiers. An explicit case label always
        /// wins over the category. Only values with no case label reach the category check. For
        /// example, Et_SalesInvoice returns InventoryTransaction whatever GetMainMenuType says
        /// about it.
        /// </summary>
        public static FCAUIFunctionType GetUIFunctionType(LANRERIAMenuMaster DocumentType)
        {
            // The category is worked out before the switch on every call, even though only the
            // default branch reads it. Any exception or cost from GetMainMenuType therefore also
            // applies to the explicitly listed values. Moving this call into the default branch
            // would change that behaviour for the listed types.
            FCAUICategory enCategory = GetMainMenuType(DocumentType);

            // Each enum value can appear under only one case label. C# rejects a duplicate
            // constant in one switch, so a value can't sit in two groups at once. To move a type
            // to a different function type, take it out of its current group before adding it to
            // the new one.
            switch (DocumentType)
            {
                // The first group covers bank, cash, journal, payment advice, cheque return,
                // transfer, forwarding invoice and issued-cheque documents. All of them share one
                // return of FinanceTransaction, so every document here gets the same finance
                // transaction handling.
                case LANRERIAMenuMaster.Et_BankReceipt:
                case LANRERIAMenuMaster.Et_BankPayment:
                case LANRERIAMenuMaster.Et_CashReceipt:
                case LANRERIAMenuMaster.Et_CashPayment:
                case LANRERIAMenuMaster.Et_AdjustmentJournal:
                case LANRERIAMenuMaster.Et_ReversalJournal:
                case LANRERIAMenuMaster.Et_RecurringJournal:
                case LANRERIAMenuMaster.Et_SalesJournal:
                case LANRERIAMenuMaster.Et_SalesDebitNoteJournal:
                case LANRERIAMenuMaster.Et_SalesCreditNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseJournal:
                case LANRERIAMenuMaster.Et_PurchaseDebitNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteJournal:
                case LANRERIAMenuMaster.Et_PaymentAdvice:
                case LANRERIAMenuMaster.Et_ChequeReturn:
                case LANRERIAMenuMaster.Et_BankTransfer:
                case LANRERIAMenuMaster.Et_ClearingAndForwardingInvoice:
                case LANRERIAMenuMaster.Et_PDCIssued:
                // The two Con_ values are listed with the Et_ finance documents, so they are
                // treated as finance transactions rather than falling to the category check. If
                // either were removed from this list, its result would depend on what
                // GetMainMenuType returns for it.
                case LANRERIAMenuMaster.Con_OpeningFinancials:
                case LANRERIAMenuMaster.Con_ClosingFinancial:
                    return FCAUIFunctionType.FinanceTransaction;

                // This is the largest group, and every label in it returns InventoryTransaction.
                // It covers sales, purchase, production, service in and out, approval, sample,
                // gate entry, repair, inter-branch and inter-division movements, and POS
                // documents. Listing a new document type anywhere in this run of labels is enough
                // to give it inventory transaction handling.
                case LANRERIAMenuMaster.Et_SalesOrder:
                case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                case LANRERIAMenuMaster.Et_SalesInvoice:
                case LANRERIAMenuMaster.Et_SalesDebitNote:
                case LANRERIAMenuMaster.Et_SalesCreditNote:
                case LANRERIAMenuMaster.Et_SalesReturn:
                case LANRERIAMenuMaster.Et_SalesBooking:
                // Production documents here, and the BOM-based production and disassembly entries
                // further down, sit in the same group as sales and purchase documents. They
                // therefore get the same InventoryTransaction result, with no separate production
                // function type.
                case LANRERIAMenuMaster.Et_ProductionOrder:
                case LANRERIAMenuMaster.Et_SalesPOS_Billing:
                case LANRERIAMenuMaster.Et_POSIssueRequestFromStore:
                case LANRERIAMenuMaster.Et_POSMaterialReceiptAtStore:
                case LANRERIAMenuMaster.Et_POSMaterialIssueFromStore:
                case LANRERIAMenuMaster.Et_CommercialInvoice_Export:
                case LANRERIAMenuMaster.Et_InterDivisionTransfer:
                case LANRERIAMenuMaster.Et_PurchaseOrder:
                case LANRERIAMenuMaster.Et_PurchaseOrderAmendmend:
                case LANRERIAMenuMaster.Et_PurchaseShippingAlert:
                case LANRERIAMenuMaster.Et_PurchaseGRN:
                case LANRERIAMenuMaster.Et_PurchaseQCRejectionNote:
                case LANRERIAMenuMaster.Et_PurchaseRejectionDispatch:
                case LANRERIAMenuMaster.Et_PurchaseInvoice:
                case LANRERIAMenuMaster.Et_PurchaseDebitNote:
                case LANRERIAMenuMaster.Et_PurchaseCreditNote:
                case LANRERIAMenuMaster.Et_PurchaseReturn:
                case LANRERIAMenuMaster.Et_PurchaseEnquiry:
                case LANRERIAMenuMaster.Et_PurchaseProposal:
                case LANRERIAMenuMaster.Et_BranchIssueRequest:
                case LANRERIAMenuMaster.Et_InterBranchIssue:
                case LANRERIAMenuMaster.Et_InterBranchReceipt:
                case LANRERIAMenuMaster.Et_InterBranchTransfer:
                case LANRERIAMenuMaster.Et_StockAdjustment:
                case LANRERIAMenuMaster.Et_PurchaseRequisition:
                case LANRERIAMenuMaster.Et_ServiceOrderIssued:
                case LANRERIAMenuMaster.Et_ServiceOrderIssuedAmendmend:
                case LANRERIAMenuMaster.Et_MaterialIssueToVendor:
                case LANRERIAMenuMaster.Et_MaterialReceivedBackFromVendor:
                case LANRERIAMenuMaster.Et_IssueForReProcess:
                case LANRERIAMenuMaster.Et_ReceivedAfterReprocess:
                case LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN:
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionNote:
                case LANRERIAMenuMaster.Et_VendorStockAdjustment:
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionDispatch:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                case LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn:
                case LANRERIAMenuMaster.Et_MaterialIssue:
                case LANRERIAMenuMaster.Et_MaterialReceipt:
                case LANRERIAMenuMaster.Et_GarKNP_Fabric_YarnRequisition:
                case LANRERIAMenuMaster.Et_GarAccessoriesRequisition:
                case LANRERIAMenuMaster.Et_ReceivedOnApproval:
                case LANRERIAMenuMaster.Et_ApprovalReturnBack:
                case LANRERIAMenuMaster.Et_IssueForApproval:
                case LANRERIAMenuMaster.Et_ApprovalReceivedBack:
                case LANRERIAMenuMaster.Et_MaterialReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_FinishReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_BOMBasedProduction:
                case LANRERIAMenuMaster.Et_BOMBasedDisAssembling:
                case LANRERIAMenuMaster.Et_SalesAsset:
                case LANRERIAMenuMaster.Et_ClientPO:
                case LANRERIAMenuMaster.Et_InterDivisionIssue:
                case LANRERIAMenuMaster.Et_InterDivisionReceipt:
                case LANRERIAMenuMaster.Et_ProductionOrderBOMForMRP:
                case LANRERIAMenuMaster.Et_ProductionOrderBOMForMRPAmendment:
                case LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity:
                case LANRERIAMenuMaster.Et_ProformaInvoice:
                case LANRERIAMenuMaster.Et_SalesProposal:
                case LANRERIAMenuMaster.Et_RevisedProposalAmendmend:
                case LANRERIAMenuMaster.Et_ServiceOrderReceived:
                case LANRERIAMenuMaster.Et_ServiceOrderReceivedAmendmend:
                case LANRERIAMenuMaster.Et_RawMaterialReceivedFromCustomer:
                case LANRERIAMenuMaster.Et_RMReturnBackToCustomer:
                case LANRERIAMenuMaster.Et_ReceivedForReProcess:
                case LANRERIAMenuMaster.Et_IssueAfterReprocess:
                case LANRERIAMenuMaster.Et_ServiceIssueNoteSIN:
                case LANRERIAMenuMaster.Et_CustomerStockAdjustment:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteServiceOut:
                case LANRERIAMenuMaster.Et_SalesOrderAmendmend:
                case LANRERIAMenuMaster.Et_GateEntryInward:
                case LANRERIAMenuMaster.Et_GateEntryOutward:
                case LANRERIAMenuMaster.Et_AdminPurchase_ServiceRequisition:
                case LANRERIAMenuMaster.Et_AdminPur_ServiceOrder:
                case LANRERIAMenuMaster.Et_AdminPur_ServiceReceiptNote:
                case LANRERIAMenuMaster.Et_AdminMaterialIssueRequest:
                case LANRERIAMenuMaster.Et_AdminMaterialIssue:
                case LANRERIAMenuMaster.Et_AdminMaterialReceivedBack:
                case LANRERIAMenuMaster.Et_SampleReceipt:
                case LANRERIAMenuMaster.Et_SampleIssue:
                case LANRERIAMenuMaster.Et_DOAReceiptFromCustomer:
                case LANRERIAMenuMaster.Et_DOAIssueBackToCustomer:
                case LANRERIAMenuMaster.Et_ServiceRequisitionFromSite:
                case LANRERIAMenuMaster.Et_IssueRequestFromProductionFloor:
                case LANRERIAMenuMaster.Et_MaterialIssueToProductionFloor:
                case LANRERIAMenuMaster.Et_PMMaterialRequisitionForSite:
                case LANRERIAMenuMaster.Et_PMMaterialIssueRequestForSite:
                case LANRERIAMenuMaster.Et_PMMaterialIssueAtSite:
                case LANRERIAMenuMaster.Et_PMMaterialReceivedBackFromSite:
                case LANRERIAMenuMaster.Et_WorkOrder:
                case LANRERIAMenuMaster.Et_DOAIssueToPrincipal:
                case LANRERIAMenuMaster.Et_DOAReceiptBackFromPrincipal:
                case LANRERIAMenuMaster.Et_TertiarySalesRegistration:
                case LANRERIAMenuMaster.Et_MaterialIssueRequest_Repair:
                case LANRERIAMenuMaster.Et_MaterialIssue_Repair:
                case LANRERIAMenuMaster.Et_MaterialConsumption_Repair:
                case LANRERIAMenuMaster.Et_ServiceInvoice_Repair:
                case LANRERIAMenuMaster.Et_AnnualMaintenanceContractRenewal_Repair:
                case LANRERIAMenuMaster.Et_MaterialReceivedBack_Repair:
                case LANRERIAMenuMaster.Et_MaterialIssueAtStore:
                case LANRERIAMenuMaster.Et_MaterialReceiptFromStore:
                case LANRERIAMenuMaster.Et_PurchaseProformaInvoice:
                case LANRERIAMenuMaster.Et_LCOpening_Vendor:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteCumGRN:
                case LANRERIAMenuMaster.Et_GRNCumDispatch:
                // Sample orders, consignment confirmation, carton repacking and POS order booking
                // continue the same inventory group. A label added between any two of these lines
                // behaves exactly like one added at the top of the group, because case order has
                // no effect here.
                case LANRERIAMenuMaster.Et_SampleOrder:
                case LANRERIAMenuMaster.Et_ConsignmentSalesConfirmation:
                case LANRERIAMenuMaster.Et_CartonRePacking:
                case LANRERIAMenuMaster.Et_POSOrderBooking:
                case LANRERIAMenuMaster.Et_SalesReturnReceiptNote:
                case LANRERIAMenuMaster.Et_MaterialIssueRequest:
                case LANRERIAMenuMaster.Et_ServiceOrderCumRMIssue:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteCumSRN:
                case LANRERIAMenuMaster.Et_MobPrdIssueToKittingArea:
                case LANRERIAMenuMaster.Et_MobPrdIssueToWIP:
                case LANRERIAMenuMaster.Et_ReceivedFromIQC:
                case LANRERIAMenuMaster.Et_MobPrdMaterialIssue:
                case LANRERIAMenuMaster.Et_MobPrdMaterialReceipt:
                case LANRERIAMenuMaster.Et_MobPrdChildPartTransferToTRC:
                case LANRERIAMenuMaster.Et_MobPrdIssueFromTRC:
                case LANRERIAMenuMaster.Et_ServiceOutJobCard:
                case LANRERIAMenuMaster.Et_DailyJobCardPlanning:
                case LANRERIAMenuMaster.Et_LoadForDrying:
                case LANRERIAMenuMaster.Et_ServiceOutFinishReceived:
                case LANRERIAMenuMaster.Et_PackingAdvice:
                case LANRERIAMenuMaster.Et_MaterialRecBackQCRejection_Repair:
                case LANRERIAMenuMaster.Et_DefectiveIssueToCentralWH_Repair:
                case LANRERIAMenuMaster.Et_DefectiveReceivedInCentralWH_Repair:
                case LANRERIAMenuMaster.Et_ServiceMaterialOrder_Repair:
                case LANRERIAMenuMaster.Et_GarSSneakerYarnMaterialRequirement:
                case LANRERIAMenuMaster.Et_GarSneakerRMIssue:
                case LANRERIAMenuMaster.Et_TempSalesInvoice:
                case LANRERIAMenuMaster.Et_CRTextPreSRN:
                case LANRERIAMenuMaster.Et_ChmProductionOrder:
                case LANRERIAMenuMaster.Et_ChmExecutionOrder:
                case LANRERIAMenuMaster.Et_ChmRMIssueToProductionFloor:
                case LANRERIAMenuMaster.Et_ChmRMReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_ChmFinishReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_PurchaseGRNReturn:
                case LANRERIAMenuMaster.Et_GarSSneakerPackingMaterialRequirement:
                // Con_OpeningStock is the only Con_ value in the inventory group. The two Con_
                // values earlier in the switch go to FinanceTransaction, so Con_ values are split
                // between finance and inventory by these explicit labels, not by their prefix.
                case LANRERIAMenuMaster.Con_OpeningStock:
                    return FCAUIFunctionType.InventoryTransaction;

                // Only these six Mst_ values return InventoryMaster. Any other Mst_ value has no
                // label, drops to the default branch, and gets GenericMaster only if its category
                // is Master.
                case LANRERIAMenuMaster.Mst_BillOfMaterial:
                case LANRERIAMenuMaster.Mst_PickAndPack:
                case LANRERIAMenuMaster.Mst_GarStyle_BOM:
                case LANRERIAMenuMaster.Mst_ProjectBOQ:
                case LANRERIAMenuMaster.Mst_Composite_FreewareAttachment:
                case LANRERIAMenuMaster.Mst_FreeBeePromotion:
                    return FCAUIFunctionType.InventoryMaster;

                // The default branch handles every value that no case label names. It relies only
                // on the category computed before the switch.
                default:
                    // The fallback is checked in order: Transaction gives GenericTransaction,
                    // Master gives GenericMaster, and any other category gives None. For example,
                    // an unlisted document whose category is Transaction returns
                    // GenericTransaction. The same document with a category that is neither
                    // Transaction nor Master returns None, and callers must then handle a type
                    // with no function.
                    if (enCategory == FCAUICategory.Transaction)
                        return FCAUIFunctionType.GenericTransaction;
                    else if (enCategory == FCAUICategory.Master)
                        return FCAUIFunctionType.GenericMaster;
                    else
                        return FCAUIFunctionType.None;
            }
        }
    }
}
