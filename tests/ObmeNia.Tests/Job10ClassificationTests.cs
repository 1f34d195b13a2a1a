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

            Assert.Equal(LANRERIABillSetupDocumentType.Sales, LANRERIAConvert.GetBillingSetupDocumentType(LANRERIAMenuMaster.Et_SalesInvoice));
            Assert.Equal(LANRERIABillSetupDocumentType.Purchase, LANRERIAConvert.GetBillingSetupDocumentType(LANRERIAMenuMaster.Et_PurchaseReturn));
            Assert.Equal(LANRERIABillSetupDocumentType.POSSales, LANRERIAConvert.GetBillingSetupDocumentType(LANRERIAMenuMaster.Mst_RatePOS));
        }
    }
}
