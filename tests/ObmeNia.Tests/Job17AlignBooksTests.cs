/*
 * Tests the LANRERIAAlignbookIntegration HTTP client against an AlignBooksServer on a loopback
 * port. xUnit builds a new instance of the class for each test, so every test gets its own server
 * and config. The constructor takes a free port from a TcpListener bound to port 0, seeds the
 * server with company, vendor and retailer rows for one enterprise, and builds a config with the
 * credentials the server accepts. Dispose stops the server. The tests check login, saves,
 * refusals, and GST, e-way bill and bank payment results that the server derives from what was
 * sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using AlignBooksStandIn;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job17AlignBooksTests : IDisposable
    {
        private readonly AlignBooksServer m_Server;
        private readonly FCANCompanyDivisionSetup.LANRERIAAlignBooksIntegration m_Config;

        public Job17AlignBooksTests()
        {
            // Port 0 lets the system pick a free port. Stopping the listener frees that port for
            // the server to bind.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/ABDataService.svc/";
            // JObject.Parse accepts single-quoted names and strings. The seed is keyed by
            // enterprise id, and ENT-1 has two companies, one vendor and one retailer.
            var seed = JObject.Parse("{'ENT-1': {'company': [{'id': 'C-1', 'name': 'Shree Textiles'}, {'id': 'C-2', 'name': 'Shree Retail'}], 'vendor': [{'id': 'V-1', 'name': 'Arvind Mills'}], 'retailer': [{'id': 'R-1', 'name': 'City Fashions', 'modified_on': '2026-11-10'}]}}");
            m_Server = new AlignBooksServer(prefix, "ravi", "s3cret", "key-123", seed);
            m_Server.Start();
            // The user name, password and API key match the values given to the server.
            // EnterpriseID selects the seeded data.
            m_Config = new FCANCompanyDivisionSetup.LANRERIAAlignBooksIntegration { BaseURL = prefix, UserName = "ravi", Password = "s3cret", APIKey = "key-123", EnterpriseID = "ENT-1", CompanyID = "C-1", UserID = "U-1" };
        }

        public void Dispose()
        {
            m_Server.Stop();
        }

        [Fact]
        public void LoginSaveAndPullThroughTheClient()
        {
            var client = new LANRERIAAlignbookIntegration(m_Config);
            ABUserValidationInfo user = client.LoginUser();
            Assert.Equal("ravi", user.user_name);
            Assert.Equal("ENT-1", user.enterprise_id);

            // A successful save returns code 0, and JsonDataTable holds every item saved so far as
            // a JSON array, so the second save returns two items.
            ABServiceRetObject saved = client.SaveUpdate_Item(true, new AbIItemMaster { id = "I-1", name = "Cotton kurta", barcode = "8901234567890" });
            Assert.Equal(0, saved.ReturnCode);
            JArray items = JArray.Parse(saved.JsonDataTable);
            Assert.Equal("Cotton kurta", (string)items[0]["name"]);
            // The name contains a double quote and accented letters, and it must come back
            // unchanged after JSON encoding in both directions.
            JArray both = JArray.Parse(client.SaveUpdate_Item(true, new AbIItemMaster { id = "I-2", name = "Saree 42\" Résumé silk" }).JsonDataTable);
            Assert.Equal("Saree 42\" Résumé silk", (string)both[1]["name"]);

            var bill = new AbIInvoice { id = "PB-1", vdate = "2026-11-05 00:00:00", ref_no = "SI/0001" };
            // The bill is saved under company C-2 instead of the config's C-1, and the pulled sale
            // carries C-2 as company_id.
            Assert.Equal(0, client.SaveUpdate_PurchaseBill(true, bill, "C-2").ReturnCode);
            // Sales are filtered on vdate: the bill dated the 5th falls inside the first window
            // and outside the second.
            JArray november = JArray.Parse(client.PullSalesFromAlignbook(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)).JsonDataTable);
            Assert.Equal("SI/0001", (string)november[0]["ref_no"]);
            Assert.Equal("C-2", (string)november[0]["company_id"]);
            Assert.Empty(JArray.Parse(client.PullSalesFromAlignbook(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31)).JsonDataTable));

            DataTable companies = client.GetCompanyForEnterprise();
            Assert.Equal(2, companies.Rows.Count);
            Assert.Equal("Arvind Mills", client.GetVendorForEnterprise().Rows[0]["name"]);
            // The retailer modified on the 10th of the month is returned for a start at that
            // month's beginning, but not for a start in the following month.
            Assert.Single(JArray.Parse(client.PullRetailerFromAlignbook(new DateTime(2026, 11, 1)).JsonDataTable));
            Assert.Empty(JArray.Parse(client.PullRetailerFromAlignbook(new DateTime(2026, 12, 1)).JsonDataTable));
        }

        [Fact]
        public void WrongCredentialsAndUnreadablePostsAreRefused()
        {
            // This config instance belongs to this test alone, so changing its Password affects no
            // other test.
            m_Config.Password = "wrong";
            var client = new LANRERIAAlignbookIntegration(m_Config);
            // A failed login gives null, and the next call gives return code 1.
            Assert.Null(client.LoginUser());
            Assert.Equal(1, client.SaveUpdate_SubItem(new List<string> { "S-1" }).ReturnCode);

            // A body that is not JSON is still answered with an ABServiceRetObject, carrying a
            // non-zero code.
            string answer = FCAhttppostdata.postData(m_Config.BaseURL + "UploadGSTR3BForLANRERIA", "{not json", PostType.upload_gstr3b, "");
            var ret = (ABServiceRetObject)LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), answer);
            Assert.NotEqual(0, ret.ReturnCode);
            // Nothing answers on loopback port 1 here, and postData gives an empty string rather
            // than throwing.
            Assert.Equal(string.Empty, FCAhttppostdata.postData("http://127.0.0.1:1/none", "{}", PostType.upload_gstr3b, ""));
        }

        [Fact]
        public void GstReturnsEWayBillsAndPaymentsGetResultsFromWhatWasSent()
        {
            var client = new LANRERIAAlignbookIntegration(m_Config);
            // The server returns a reference built from the return type, the GSTIN and the period.
            // It also returns the 3000 taxable total and the count of the two Table3 rows, which
            // shows what the client sent.
            ABServiceRetObject gstr3b = client.UploadGSTR3B("24AAACS1234F1Z5", 11, 2026, "123456", "shree_gst", Job16GstTests.Gstr3BData());
            JObject result = JObject.Parse(gstr3b.JsonDataTable);
            Assert.Equal("GSTR3B/24AAACS1234F1Z5/112026", (string)result["reference"]);
            Assert.Equal(3000, (double)result["txval"]);
            Assert.Equal(2, (int)result["offset_rows"]);
            Assert.Equal("FileGSTR3B/24AAACS1234F1Z5/112026", (string)JObject.Parse(client.FileGSTR3B("24AAACS1234F1Z5", 11, 2026, "123456", "shree_gst").JsonDataTable)["reference"]);

            string ewayJson = LANRERIAConvert.ClassToJson(new EWayBillUploadMain(Job16GstTests.TwoInvoices(), null));
            JArray bills = JArray.Parse(client.GSPGenerateEWayBill(ewayJson, "Shree Textiles", "", "ewb_user", "ewb_pass").JsonDataTable);
            Assert.Equal(new[] { "SI/0001", "SI/0002" }, new[] { (string)bills[0]["docNo"], (string)bills[1]["docNo"] });
            string first = (string)bills[0]["ewayBillNo"];
            // The first cancel returns the cancelled numbers as a JSON array. Cancelling the same
            // number again gives code 1.
            Assert.Equal("[\"" + first + "\"]", client.GSPCancelEWayBill(new List<string> { first }, "ewb_user", "ewb_pass").JsonDataTable);
            Assert.Equal(1, client.GSPCancelEWayBill(new List<string> { first }, "ewb_user", "ewb_pass").ReturnCode);

            var payments = new List<AbIntegrationICICIPaymentTransactionRequest>
            {
                new AbIntegrationICICIPaymentTransactionRequest { transaction_id = "T-1", amount = 2500, debit_account = "000405001234", payee_name = "Arvind Mills" },
                new AbIntegrationICICIPaymentTransactionRequest { transaction_id = "T-2", amount = 0, debit_account = "000405001234" },
            };
            List<AbIntegrationICICIPaymentTransactionRequestResponse> paid = client.ICICI_Payment_TransactionRequest(payments);
            // Each payment gets its own response in request order, and the zero-amount one is
            // refused with code 1.
            Assert.Equal(new[] { 0, 1 }, new[] { paid[0].ReturnCode, paid[1].ReturnCode });
            List<AbIntegrationICICIPaymentTransactionStatusResponse> status = client.ICICI_Payment_TransactionStatus(payments);
            // The UTR is the text UTR followed by the transaction id. T-2 was refused, so its
            // status is not found.
            Assert.Equal("UTRT-1", status[0].utr_no);
            Assert.Equal("Transaction not found", status[1].error_message);
            List<ABBankStatement> statement = client.ICICI_Payment_GetStatement(new AbIntegrationICICIPaymentGetStatement { bank_acct_no = "000405001234" });
            // The statement lists the 2500 paid by T-1.
            Assert.Equal(2500, statement[0].amount);
        }
    }
}
