/*
 * Static helpers that classify menu and document kinds, decide tax applicability, flip ledger
 * sides, and turn JSON or XML schema text into objects. IsSubGroupMode and TaxRateApplicable
 * answer yes or no from enum comparisons. ReverseDebitCredit swaps a debit or credit side.
 * JsonToDynamicObject and ReadSchemaIntoDataSet parse text with Json.NET and System.Data.
 * GetDocumentUDFBasedOnMenuItem folds many menu entries into a small set of representative
 * document kinds; the methods share no state and can be called in any order.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ObmeNia
{
    public partial class LANRERIAConvert : System.UriTypeConverter
    {
        /// <summary>
        /// Returns true only for the five sub-group master kinds compared below; any other value,
        /// including other master kinds, gives false.
        /// </summary>
        public static bool IsSubGroupMode(LANRERIAMenuMaster MasterType)
        {
            if (
                   (MasterType == LANRERIAMenuMaster.Mst_ItemSubgroup)
                       ||
                   (MasterType == LANRERIAMenuMaster.Mst_AdminAssetSubGroups)
                       ||
                   (MasterType == LANRERIAMenuMaster.Mst_BusinessAssetSubGroups)
                       ||
                   (MasterType == LANRERIAMenuMaster.Mst_ServiceActivitySubGroup)
                       ||
                   (MasterType == LANRERIAMenuMaster.Mst_AdminArticlesSubGroups)
              )
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Returns false when the document type excludes tax or reverse charge applies, and true
        /// otherwise. Example: Purchase with a GSTType outside the five bill-of-supply variants and
        /// RCMApplicable false passes every check and returns true; the same call with
        /// RCMApplicable true returns false.
        /// </summary>
        public static bool TaxRateApplicable(LANRERIASalePurchaseType SalePurchaseType, int GSTType, bool RCMApplicable)
        {
            // GSTType arrives as an int and is matched against GetHashCode of each enum member, so
            // callers must pass the number in that same form. Sales and purchase use different
            // enums, so a value is only checked against the list for its own side.
            if ((SalePurchaseType == LANRERIASalePurchaseType.Sales) &&
                    ((GSTType == SalesGSTType.ExportBonded.GetHashCode()) ||
                       (GSTType == SalesGSTType.BillOfSupply.GetHashCode())))
            {
                return false;
            }
            // Only the five bill-of-supply purchase variants are excluded; any other purchase GST
            // type falls through to the reverse-charge check.
            if ((SalePurchaseType == LANRERIASalePurchaseType.Purchase) &&
                    ((GSTType == PurchaseGSTType.BillOfSupply_Compounding.GetHashCode()) ||
                        (GSTType == PurchaseGSTType.BillOfSupply_Exempted.GetHashCode()) ||
                        (GSTType == PurchaseGSTType.BillOfSupply_NilRated.GetHashCode()) ||
                        (GSTType == PurchaseGSTType.BillOfSupply_NonGST.GetHashCode()) ||
                        (GSTType == PurchaseGSTType.BillOfSupply_UnRegistered.GetHashCode())))
            {
                return false;
            }
            // Reverse charge turns tax off for every type the earlier checks let through, on both
            // the sales and purchase sides.
            if (RCMApplicable == true)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Any value other than Cr maps to Cr, including a default or undefined one, so this is an
        /// exact swap only when the input is Dr or Cr.
        /// </summary>
        public static LANRERIADebitCreditMode ReverseDebitCredit(LANRERIADebitCreditMode DebitCredit)
        {
            if (DebitCredit == LANRERIADebitCreditMode.Cr)
            {
                return LANRERIADebitCreditMode.Dr;
            }
            return LANRERIADebitCreditMode.Cr;
        }
        /// <summary>
        /// Null, empty or whitespace-only text yields null without calling Json.NET. Otherwise
        /// DeserializeObject without a target type returns Json.NET's own token objects, such as
        /// JObject or JArray, or a primitive for a bare value. Malformed JSON throws from the
        /// library.
        /// </summary>
        public static object JsonToDynamicObject(string strJson)
        {
            if (string.IsNullOrWhiteSpace(strJson))
            {
                return null;
            }

            return Newtonsoft.Json.JsonConvert.DeserializeObject(strJson);

        }
        /// <summary>
        /// An empty or whitespace schema returns the dataSet argument unchanged, even when it is
        /// null. Only a non-empty schema replaces a null argument with a new DataSet. The schema's
        /// tables and columns are read into the given instance in place, and that same instance is
        /// returned.
        /// </summary>
        public static DataSet ReadSchemaIntoDataSet(string xmlSchema, DataSet dataSet)
        {
            if (string.IsNullOrWhiteSpace(xmlSchema))
            {
                return dataSet;
            }
            if (dataSet == null)
            {
                dataSet = new DataSet();
            }
            // The reader reads the schema text straight from memory through a StringReader, with
            // no file involved.
            XmlTextReader xmlReader = new XmlTextReader(new StringReader(xmlSchema));
            // A null resolver stops the reader from fetching external resources, such as DTDs or
            // entities referenced from the schema text.
            xmlReader.XmlResolver = null;
            dataSet.ReadXmlSchema(xmlReader);
            return dataSet;
        }
        /// <summary>
        /// Maps a menu entry to the representative document kind of its group. Example:
        /// Et_SalesOrder falls in the sales group and returns Et_SalesInvoice. An entry with no
        /// case returns None, so a new menu value needs a case here.
        /// </summary>
        public static LANRERIAMenuMaster GetDocumentUDFBasedOnMenuItem(LANRERIAMenuMaster MenuButtonType)
        {
            switch (MenuButtonType)
            {
                // The representatives themselves are listed here and return unchanged, so mapping
                // a result a second time gives the same result.
                case LANRERIAMenuMaster.Et_SalesInvoice:
                case LANRERIAMenuMaster.Et_PurchaseInvoice:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                case LANRERIAMenuMaster.Et_MaterialReceipt:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                case LANRERIAMenuMaster.Et_GateEntryInward:
                case LANRERIAMenuMaster.Et_SampleReceipt:
                case LANRERIAMenuMaster.Et_DOAReceiptFromCustomer:
                case LANRERIAMenuMaster.Et_MaterialIssueToProductionFloor:
                case LANRERIAMenuMaster.Et_PMMaterialIssueAtSite:
                case LANRERIAMenuMaster.Et_DOAIssueToPrincipal:
                case LANRERIAMenuMaster.Et_ServiceInvoice_Repair:
                case LANRERIAMenuMaster.Et_AnnualMaintenanceContractRenewal_Repair:
                case LANRERIAMenuMaster.Et_CartonRePacking:
                case LANRERIAMenuMaster.Et_ChmRMIssueToProductionFloor:
                    return MenuButtonType;
                // Sales-side entries return the sales invoice. These cover journals, orders,
                // notes, returns, bookings, proposals and the production and execution orders.
                case LANRERIAMenuMaster.Et_SalesJournal:
                case LANRERIAMenuMaster.Et_SalesDebitNoteJournal:
                case LANRERIAMenuMaster.Et_SalesCreditNoteJournal:
                case LANRERIAMenuMaster.Et_SalesOrder:
                case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                case LANRERIAMenuMaster.Et_SalesDebitNote:
                case LANRERIAMenuMaster.Et_SalesCreditNote:
                case LANRERIAMenuMaster.Et_SalesReturn:
                case LANRERIAMenuMaster.Et_SalesBooking:
                case LANRERIAMenuMaster.Et_ProductionOrder:
                case LANRERIAMenuMaster.Et_CommercialInvoice_Export:
                case LANRERIAMenuMaster.Et_InterBranchIssue:
                case LANRERIAMenuMaster.Et_InterBranchReceipt:
                case LANRERIAMenuMaster.Et_InterBranchTransfer:
                case LANRERIAMenuMaster.Et_SalesAsset:
                case LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity:
                case LANRERIAMenuMaster.Et_ProformaInvoice:
                case LANRERIAMenuMaster.Et_SalesProposal:
                case LANRERIAMenuMaster.Et_RESalesBooking:
                case LANRERIAMenuMaster.Et_WorkOrder:
                case LANRERIAMenuMaster.Et_SampleOrder:
                case LANRERIAMenuMaster.Et_POSOrderBooking:
                case LANRERIAMenuMaster.Et_SalesReturnReceiptNote:
                case LANRERIAMenuMaster.Et_PackingAdvice:
                case LANRERIAMenuMaster.Et_GarSneakerExecutionOrder:
                case LANRERIAMenuMaster.Et_ChmProductionOrder:
                case LANRERIAMenuMaster.Et_ChmExecutionOrder:
                    return LANRERIAMenuMaster.Et_SalesInvoice;
                // Purchase-side entries return the purchase invoice, including requisitions,
                // approvals, admin service documents and Con_OpeningStock, which is not an Et_
                // entry.
                case LANRERIAMenuMaster.Et_PurchaseJournal:
                case LANRERIAMenuMaster.Et_PurchaseDebitNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseOrder:
                case LANRERIAMenuMaster.Et_PurchaseShippingAlert:
                case LANRERIAMenuMaster.Et_PurchaseGRN:
                case LANRERIAMenuMaster.Et_PurchaseQCRejectionNote:
                case LANRERIAMenuMaster.Et_PurchaseRejectionDispatch:
                case LANRERIAMenuMaster.Et_PurchaseDebitNote:
                case LANRERIAMenuMaster.Et_PurchaseCreditNote:
                case LANRERIAMenuMaster.Et_PurchaseReturn:
                case LANRERIAMenuMaster.Et_PurchaseEnquiry:
                case LANRERIAMenuMaster.Et_PurchaseProposal:
                case LANRERIAMenuMaster.Et_PurchaseRequisition:
                case LANRERIAMenuMaster.Et_GarKNP_Fabric_YarnRequisition:
                case LANRERIAMenuMaster.Et_GarAccessoriesRequisition:
                case LANRERIAMenuMaster.Et_ReceivedOnApproval:
                case LANRERIAMenuMaster.Et_ApprovalReturnBack:
                case LANRERIAMenuMaster.Et_AdminPurchase_ServiceRequisition:
                case LANRERIAMenuMaster.Et_AdminPur_ServiceOrder:
                case LANRERIAMenuMaster.Et_AdminPur_ServiceReceiptNote:
                case LANRERIAMenuMaster.Et_AdminMaterialIssueRequest:
                case LANRERIAMenuMaster.Et_PurchaseProformaInvoice:
                case LANRERIAMenuMaster.Et_LCOpening_Vendor:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteCumGRN:
                case LANRERIAMenuMaster.Et_GRNCumDispatch:
                case LANRERIAMenuMaster.Et_ClearingAndForwardingInvoice:
                case LANRERIAMenuMaster.Et_PurchaseGRNReturn:
                case LANRERIAMenuMaster.Con_OpeningStock:
                    return LANRERIAMenuMaster.Et_PurchaseInvoice;
                // Service-in entries return the inward service invoice. These cover service orders
                // issued, material sent to and received back from vendors, reprocess movements and
                // service receipt notes.
                case LANRERIAMenuMaster.Et_ServiceOrderIssued:
                case LANRERIAMenuMaster.Et_MaterialIssueToVendor:
                case LANRERIAMenuMaster.Et_MaterialReceivedBackFromVendor:
                case LANRERIAMenuMaster.Et_IssueForReProcess:
                case LANRERIAMenuMaster.Et_ReceivedAfterReprocess:
                case LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN:
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionNote:
                case LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn:
                case LANRERIAMenuMaster.Et_ServiceRequisitionFromSite:
                case LANRERIAMenuMaster.Et_ServiceRequisition:
                case LANRERIAMenuMaster.Et_ServiceOrderCumRMIssue:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteCumSRN:
                case LANRERIAMenuMaster.Et_GarSneakerRMIssue:
                case LANRERIAMenuMaster.Et_CRTextPreSRN:
                    return LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn;
                // Service-out entries return the outward service invoice. These cover orders
                // received, customer raw material movements and service issue notes.
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionDispatch:
                case LANRERIAMenuMaster.Et_ServiceOrderReceived:
                case LANRERIAMenuMaster.Et_RawMaterialReceivedFromCustomer:
                case LANRERIAMenuMaster.Et_RMReturnBackToCustomer:
                case LANRERIAMenuMaster.Et_ReceivedForReProcess:
                case LANRERIAMenuMaster.Et_IssueAfterReprocess:
                case LANRERIAMenuMaster.Et_ServiceIssueNoteSIN:
                case LANRERIAMenuMaster.Et_CustomerStockAdjustment:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteServiceOut:
                    return LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut;
                // Material issue entries and the LCO issue and return movements all return the
                // material receipt.
                case LANRERIAMenuMaster.Et_MaterialIssue:
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToLCO:
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToCustomer:
                case LANRERIAMenuMaster.Et_LCOMaterialReturnFromCustomerToLCO:
                case LANRERIAMenuMaster.Et_LCOMaterialReturnBackFromLCO:
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToVendor:
                case LANRERIAMenuMaster.Et_LCOMaterialReceivedBackFromVendor:
                    return LANRERIAMenuMaster.Et_MaterialReceipt;
                // Each of these three single-entry cases maps one movement to its paired
                // counterpart, such as a sample issue to the sample receipt.
                case LANRERIAMenuMaster.Et_SampleIssue:
                    return LANRERIAMenuMaster.Et_SampleReceipt;
                case LANRERIAMenuMaster.Et_DOAIssueBackToCustomer:
                    return LANRERIAMenuMaster.Et_DOAReceiptFromCustomer;
                case LANRERIAMenuMaster.Et_DOAReceiptBackFromPrincipal:
                    return LANRERIAMenuMaster.Et_DOAIssueToPrincipal;
                // Production floor receipts and the mobile production issue and receipt entries
                // return the issue to production floor.
                case LANRERIAMenuMaster.Et_FinishReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_MobPrdIssueToKittingArea:
                case LANRERIAMenuMaster.Et_MobPrdIssueToWIP:
                case LANRERIAMenuMaster.Et_MobPrdMaterialIssue:
                case LANRERIAMenuMaster.Et_MobPrdMaterialReceipt:
                case LANRERIAMenuMaster.Et_ChmFinishReceivedFromProductionFloor:

                    return LANRERIAMenuMaster.Et_MaterialIssueToProductionFloor;
                case LANRERIAMenuMaster.Et_PMMaterialReceivedBackFromSite:
                    return LANRERIAMenuMaster.Et_PMMaterialIssueAtSite;
                // Every value without a case falls here, including the sub-group masters that
                // IsSubGroupMode recognises, and gets None.
                default:
                    return LANRERIAMenuMaster.None;
            }
        }
    }
}
