/*
 * Checks the classification helpers in LANRERIAConvert that map a LANRERIAMenuMaster entry to its
 * UI category, billing-setup document type, stock movement, sale or purchase side, and debit or
 * credit mode. They also cover GST rules, UI function and grid, parent documents and item
 * categories. Each assertion passes one value and compares a fixed answer, so the tests read as a
 * table of expected mappings. Masters such as Mst_City are the case that falls outside document
 * rules and gets None, empty or false answers. No state is shared between tests.
 */
using System.Collections.Generic;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job10ClassificationTests
    {
        [Fact]
        public void SalesInvoicePurchaseInvoiceAndMasterLandInTheirOwnClass()
        {
            Assert.Equal(FCAUICategory.Transaction, LANRERIAConvert.GetMainMenuType(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(FCAUICategory.Transaction, LANRERIAConvert.GetMainMenuType(LANRERIAMenuMaster.Et_PurchaseInvoice));
            Assert.Equal(FCAUICategory.Master, LANRERIAConvert.GetMainMenuType(LANRERIAMenuMaster.Mst_City));
            Assert.Equal(FCAUICategory.Master, LANRERIAConvert.GetMainMenuType(LANRERIAMenuMaster.Con_BranchMaster));

            // A purchase return is classed on the purchase side, and Mst_RatePOS is expected to
            // give POSSales even though it is a master entry.
            Assert.Equal(LANRERIABillSetupDocumentType.Sales, LANRERIAConvert.GetBillingSetupDocumentType(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(LANRERIABillSetupDocumentType.Purchase, LANRERIAConvert.GetBillingSetupDocumentType(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.Equal(LANRERIABillSetupDocumentType.POSSales, LANRERIAConvert.GetBillingSetupDocumentType(LANRERIAMenuMaster.Mst_RatePOS));
        }

        [Fact]
        public void MovementAndSaleOrPurchaseFollowTheDocument()
        {
            // GetDocumentMovement and StockInOrOut are both exercised. A purchase return moves
            // stock outward like a sale, and a stock adjustment can move either way, which gives
            // Both.
            Assert.Equal(LANRERIADocMovement.Outward, LANRERIAConvert.GetDocumentMovement(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(LANRERIADocMovement.Outward, LANRERIAConvert.StockInOrOut(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.Equal(LANRERIADocMovement.Inward, LANRERIAConvert.StockInOrOut(LANRERIAMenuMaster.Et_PurchaseInvoice));
            Assert.Equal(LANRERIADocMovement.Both, LANRERIAConvert.StockInOrOut(LANRERIAMenuMaster.Et_StockAdjustment));
            Assert.Equal(LANRERIADocMovement.None, LANRERIAConvert.GetDocumentMovement(LANRERIAMenuMaster.Mst_City));

            // A purchase return is expected to report the Purchase side, and a master gets None.
            Assert.Equal(LANRERIASalePurchaseType.Sales, LANRERIAConvert.GetDocumentSalePurchaseType(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(LANRERIASalePurchaseType.Purchase, LANRERIAConvert.SaleOrPurchase(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.Equal(LANRERIASalePurchaseType.None, LANRERIAConvert.SaleOrPurchase(LANRERIAMenuMaster.Mst_City));

            // The party is debited on a sales invoice and credited on a purchase invoice.
            Assert.Equal(LANRERIADebitCreditMode.Dr, LANRERIAConvert.GetPartyDebitCreditForInventoryVouchers(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(LANRERIADebitCreditMode.Cr, LANRERIAConvert.GetPartyDebitCreditForInventoryVouchers(LANRERIAMenuMaster.Et_PurchaseInvoice));
            // Receipts give Cr and payments give Dr, while an inventory document such as a sales
            // invoice gives Both.
            Assert.Equal(LANRERIADebitCreditMode.Cr, LANRERIAConvert.GetVoucherDebitCreditMode(LANRERIAMenuMaster.Et_BankReceipt));
            Assert.Equal(LANRERIADebitCreditMode.Dr, LANRERIAConvert.GetVoucherDebitCreditMode(LANRERIAMenuMaster.Et_CashPayment));
            Assert.Equal(LANRERIADebitCreditMode.Both, LANRERIAConvert.GetVoucherDebitCreditMode(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(LANRERIADebitCreditMode.Cr, LANRERIAConvert.ReverseDebitCredit(LANRERIADebitCreditMode.Dr));
        }

        [Fact]
        public void GstAndUiRulesSeparateSalesPurchasesAndMasters()
        {
            // E-way bill applies to the two outward documents here, the sales invoice and the
            // purchase return, but not to the inward purchase invoice. E-invoice applies to the
            // sales invoice only.
            Assert.True(LANRERIAConvert.IsEWayBillApplicable(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.True(LANRERIAConvert.IsEWayBillApplicable(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.False(LANRERIAConvert.IsEWayBillApplicable(LANRERIAMenuMaster.Et_PurchaseInvoice));
            Assert.True(LANRERIAConvert.IsEInvoiceApplicable(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.False(LANRERIAConvert.IsEInvoiceApplicable(LANRERIAMenuMaster.Et_PurchaseReturn));

            // The second argument is a GST type as an integer. GetHashCode on these enums yields
            // that integer, so bill-of-supply types give false while type 0 gives true.
            Assert.True(LANRERIAConvert.TaxRateApplicable(LANRERIASalePurchaseType.Sales, 0, false));
            Assert.False(LANRERIAConvert.TaxRateApplicable(LANRERIASalePurchaseType.Sales, SalesGSTType.BillOfSupply.GetHashCode(), false));
            Assert.False(LANRERIAConvert.TaxRateApplicable(LANRERIASalePurchaseType.Purchase, PurchaseGSTType.BillOfSupply_NilRated.GetHashCode(), false));
            // With the third argument true, no tax rate applies even for type 0.
            Assert.False(LANRERIAConvert.TaxRateApplicable(LANRERIASalePurchaseType.Purchase, 0, true));
            Assert.True(LANRERIAConvert.IsTaxcodeItemWise(LANRERIATaxMappingBasedOn.ItemWise));
            Assert.False(LANRERIAConvert.IsTaxcodeItemWise(LANRERIATaxMappingBasedOn.Document));

            // Documents and masters are expected to map to different UI function types.
            Assert.Equal(FCAUIFunctionType.InventoryTransaction, LANRERIAConvert.GetUIFunctionType(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(FCAUIFunctionType.GenericMaster, LANRERIAConvert.GetUIFunctionType(LANRERIAMenuMaster.Mst_City));
            // A purchase return is expected to share the Invoice sub-category, while an order gets
            // Order.
            Assert.Equal(FCAUISubCategory.Invoice, LANRERIAConvert.GetUISubCategory(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.Equal(FCAUISubCategory.Order, LANRERIAConvert.GetUISubCategory(LANRERIAMenuMaster.Et_PurchaseOrder));
            Assert.True(LANRERIAConvert.UIConfigurationApplicableInDocs(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.False(LANRERIAConvert.UIConfigurationApplicableInDocs(LANRERIAMenuMaster.Mst_City));
            Assert.True(LANRERIAConvert.IsSubGroupMode(LANRERIAMenuMaster.Mst_ItemSubgroup));
            Assert.False(LANRERIAConvert.IsSubGroupMode(LANRERIAMenuMaster.Mst_City));
            // A purchase return is expected to take its UDFs from the purchase invoice, and a
            // master gives None.
            Assert.Equal(LANRERIAMenuMaster.Et_PurchaseInvoice, LANRERIAConvert.GetDocumentUDFBasedOnMenuItem(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.Equal(LANRERIAMenuMaster.None, LANRERIAConvert.GetDocumentUDFBasedOnMenuItem(LANRERIAMenuMaster.Mst_City));
        }

        [Fact]
        public void ParentsAmendmentsGridsAndListTypes()
        {
            // A master is expected to give a one-item list holding None, not an empty list, so
            // callers can always read the first entry.
            Assert.Contains(LANRERIAMenuMaster.Et_SalesOrder, LANRERIAConvert.GetParentDocumentList(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Contains(LANRERIAMenuMaster.Et_PurchaseInvoice, LANRERIAConvert.GetParentDocumentList(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.Equal(new List<LANRERIAMenuMaster> { LANRERIAMenuMaster.None }, LANRERIAConvert.GetParentDocumentList(LANRERIAMenuMaster.Mst_City));

            // An amendment entry maps back to the document it amends, while any other entry is
            // returned as it was passed.
            Assert.True(LANRERIAConvert.IsAmendmendMode(LANRERIAMenuMaster.Et_SalesOrderAmendmend));
            Assert.False(LANRERIAConvert.IsAmendmendMode(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(LANRERIAMenuMaster.Et_SalesOrder, LANRERIAConvert.GetParentDocumentOfAmendmendMode(LANRERIAMenuMaster.Et_SalesOrderAmendmend));
            Assert.Equal(LANRERIAMenuMaster.Mst_City, LANRERIAConvert.GetParentDocumentOfAmendmendMode(LANRERIAMenuMaster.Mst_City));

            Assert.Equal(FCAUIMainGridType.Item, LANRERIAConvert.GetMainGridType(FCAUIGrid.SaleInvoice));
            Assert.Equal(FCAUIMainGridType.Ledger, LANRERIAConvert.GetMainGridType(FCAUIGrid.JournalVoucher));
            Assert.Equal(LANRERIAMenuMaster.Et_SalesInvoice, LANRERIAConvert.GetMenuFromGridType(FCAUIGrid.SaleInvoice));
            // Grids map back to menu entries, including a grid whose name differs from its menu
            // entry's prefix.
            Assert.Equal(LANRERIAMenuMaster.Con_WebContentAuthorization, LANRERIAConvert.GetMenuFromGridType(FCAUIGrid.LANRERIAWebContentAuthorization));
            // Converting the integer value of a member is expected to give the same member back.
            Assert.Equal(LANRERIAMenuMaster.Et_SalesInvoice, LANRERIAConvert.IntToMenuMaster((int)LANRERIAMenuMaster.Et_SalesInvoice));

            Assert.Equal(LANRERIAMasterListType.fltAttributeServiceOrderReceived, LANRERIAConvert.GetListTypeForDocumentType(LANRERIADocumentBased.ServiceOrderReceived).ListType);
            Assert.Equal(LANRERIAMasterListType.fltCostSheet, LANRERIAConvert.GetListTypeForDocumentType(LANRERIADocumentBased.CostSheet).ListType);

            // The second argument is a string holding an item-category integer. With that value, a
            // purchase invoice gives only that category. An empty string still yields categories
            // for a sales asset, and whitespace for a sales invoice gives an empty list.
            Assert.Equal(new List<LANRERIAItemMasterCategory> { LANRERIAItemMasterCategory.AdminAsset }, LANRERIAConvert.GetItemMasterCategoryForDocument(LANRERIAMenuMaster.Et_PurchaseInvoice, ((int)LANRERIAItemCategory.AdminAsset).ToString()));
            Assert.Contains(LANRERIAItemMasterCategory.BusinessAsset, LANRERIAConvert.GetItemMasterCategoryForDocument(LANRERIAMenuMaster.Et_SalesAsset, ""));
            Assert.Empty(LANRERIAConvert.GetItemMasterCategoryForDocument(LANRERIAMenuMaster.Et_SalesInvoice, " "));

            // For a setup type, this returns the enum type whose members are that setup's allowed
            // values.
            Assert.Equal(typeof(LANRERIAYesNo), LANRERIAApplicationEnum.GetDocumentSetupAttributeValueEnumType(LANRERIADocumentSetupType.UseDocumentClassification));
            Assert.Equal(typeof(LANRERIAGrossWeightOption), LANRERIAApplicationEnum.GetDocumentSetupAttributeValueEnumType(LANRERIADocumentSetupType.InputGrossTareWeight));
        }
    }
}
