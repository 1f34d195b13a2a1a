// Stand-in for the AlignBooks data service (ABDataService.svc), the outside server that
// LANRERIAAlignbookIntegration posts to. It is not AlignBooks: a small HTTP server on 127.0.0.1 that
// answers each endpoint the client posts to with an ABServiceRetObject as JSON, worked out from what it
// received and what it keeps in memory. It checks the username/password/apikey headers against the ones
// it was started with, keeps what the Save/Update calls send, returns it (and the records it was seeded
// with) from the Pull/Get calls, numbers the e-way bills and e-invoices it is sent, and answers a post it
// cannot parse with a non-zero ReturnCode.
//
// Start: mono AlignBooksServer.exe <prefix> <username> <password> <apikey> [seed.json]
// The prefix is where BaseURL points, e.g. http://127.0.0.1:8765/ABDataService.svc/
// seed.json: { "<enterprise_id>": { "retailer": [ {...} ], "company": [ {...} ], "vendor": [ {...} ] } }
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlignBooksStandIn
{
    public class AlignBooksServer
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_UserName;
        private readonly string m_Password;
        private readonly string m_APIKey;
        private readonly Dictionary<string, Dictionary<string, List<JObject>>> m_Store = new Dictionary<string, Dictionary<string, List<JObject>>>();
        private readonly object m_Lock = new object();
        private long m_NextEWayBillNo = 331000000001;
        private Thread m_Thread;

        public AlignBooksServer(string prefix, string userName, string password, string apiKey, JObject seed = null)
        {
            m_Listener.Prefixes.Add(prefix);
            m_UserName = userName;
            m_Password = password;
            m_APIKey = apiKey;
            if (seed != null)
            {
                foreach (var enterprise in seed.Properties())
                {
                    foreach (var kind in ((JObject)enterprise.Value).Properties())
                    {
                        Records(enterprise.Name, kind.Name).AddRange(kind.Value.Children<JObject>());
                    }
                }
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: mono AlignBooksServer.exe <prefix> <username> <password> <apikey> [seed.json]");
                return 2;
            }
            JObject seed = args.Length > 4 ? JObject.Parse(File.ReadAllText(args[4])) : null;
            var server = new AlignBooksServer(args[0], args[1], args[2], args[3], seed);
            server.Start();
            Console.WriteLine("AlignBooks stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Start()
        {
            m_Listener.Start();
            m_Thread = new Thread(Listen) { IsBackground = true };
            m_Thread.Start();
        }

        public void Stop()
        {
            m_Listener.Close();
        }

        private void Listen()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                JObject answer;
                try
                {
                    lock (m_Lock)
                    {
                        answer = Answer(context.Request.Url.Segments.Last(), context.Request.Headers, JObject.Parse(body));
                    }
                }
                catch (Exception ex)
                {
                    answer = Result(1, "Cannot read the post: " + ex.Message);
                }
                byte[] data = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        private List<JObject> Records(string enterprise, string kind)
        {
            Dictionary<string, List<JObject>> kinds;
            if (!m_Store.TryGetValue(enterprise ?? "", out kinds))
                m_Store[enterprise ?? ""] = kinds = new Dictionary<string, List<JObject>>();
            List<JObject> records;
            if (!kinds.TryGetValue(kind, out records))
                kinds[kind] = records = new List<JObject>();
            return records;
        }

        private static JObject Result(int returnCode, string message, JToken data = null)
        {
            var result = new JObject { ["ReturnCode"] = returnCode, ["Message"] = message };
            if (data != null)
                result["JsonDataTable"] = data.ToString(Formatting.None);
            return result;
        }

        private bool SignedIn(System.Collections.Specialized.NameValueCollection headers)
        {
            return headers["username"] == m_UserName && headers["password"] == m_Password && headers["apikey"] == m_APIKey;
        }

        private JObject Keep(string enterprise, string kind, IEnumerable<JToken> sent)
        {
            List<JObject> records = Records(enterprise, kind);
            int count = 0;
            foreach (JObject record in sent.OfType<JObject>())
            {
                string id = (string)record["id"];
                if (id != null)
                    records.RemoveAll(r => (string)r["id"] == id);
                records.Add(record);
                count++;
            }
            return Result(0, "Saved " + count + " " + kind, new JArray(records));
        }

        private static DateTime Date(JToken value)
        {
            DateTime date;
            return DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }

        private JObject Answer(string endpoint, System.Collections.Specialized.NameValueCollection headers, JObject post)
        {
            string enterprise = headers["enterprise_id"] ?? (string)post["enterprise_id"];
            switch (endpoint)
            {
                case "LoginUser":
                    if (!SignedIn(headers))
                        return Result(1, "Invalid user name, password or api key");
                    return Result(0, "", new JObject { ["user_name"] = m_UserName, ["login_id"] = post["login_id"], ["password"] = m_Password, ["enterprise_id"] = m_Store.Keys.FirstOrDefault(k => k != "") ?? "" });
                case "SaveUpdate_ItemFromLANRERIA":
                case "SaveUpdate_SubItemFromLANRERIA":
                case "SaveUpdate_PurchaseBillFromLANRERIA":
                case "UpdateOrderStatusFromLANRERIA":
                    if (!SignedIn(headers))
                        return Result(1, "Invalid user name, password or api key");
                    if (post["item_information"] != null)
                        return Keep(enterprise, "item", new[] { post["item_information"] });
                    if (post["sub_item_list"] != null)
                        return Keep(enterprise, "sub_item", post["sub_item_list"].Select(s => (JToken)new JObject { ["id"] = s }));
                    if (post["invoice"] != null)
                    {
                        ((JObject)post["invoice"])["company_id"] = headers["company_id"];
                        return Keep(enterprise, "sale", new[] { post["invoice"] });
                    }
                    return Keep(enterprise, "order_status", post["status_list"].Select(s => (JToken)new JObject { ["id"] = s["order_id"], ["status"] = s["status"] }));
                case "UpdateStockBalanceFromLANRERIA":
                    return Keep(enterprise, "stock", JArray.Parse((string)post["dt_json"]));
                case "PullRetailerFromAlignbook":
                    return Result(0, "", new JArray(Records(enterprise, "retailer").Where(r => r["modified_on"] == null || Date(r["modified_on"]) >= Date(post["from_date"]))));
                case "PullSalesFromAlignbook":
                    return Result(0, "", new JArray(Records(enterprise, "sale").Where(r => Date(r["vdate"]) >= Date(post["from_date"]) && Date(r["vdate"]) <= Date(post["to_date"]))));
                case "GetCompanyForEnterprise":
                    return Result(0, "", new JArray(Records(enterprise, "company")));
                case "GetVendorForEnterprise":
                    return Result(0, "", new JArray(Records(enterprise, "vendor")));
                case "UploadGSTR3BForLANRERIA":
                    JObject save = JObject.Parse((string)post["json_data_save"]);
                    JObject offset = JObject.Parse((string)post["json_data_off"]);
                    return Result(0, "GSTR-3B saved", new JObject { ["reference"] = "GSTR3B/" + save["gstin"] + "/" + save["ret_period"], ["txval"] = save["sup_details"]["osup_det"]["txval"], ["offset_rows"] = offset["pdcash"].Count() });
                case "FileGSTR3BForLANRERIA":
                case "GetGSTR2AForLANRERIA":
                    return Result(0, endpoint, new JObject { ["reference"] = endpoint.Substring(0, endpoint.Length - "ForLANRERIA".Length) + "/" + post["gst_no"] + "/" + ((int)post["month"]).ToString("D2") + post["year"] });
                case "GenerateOTPGSTR1ForLANRERIA":
                    return Result(0, "OTP sent for " + post["gst"], new JObject { ["reference"] = "GSTR1-OTP/" + post["gst"] });
                case "UploadGSTR1ForLANRERIA":
                    JObject gstr1 = JObject.Parse((string)post["json_data_save"]);
                    var counts = new JObject { ["reference"] = "GSTR1/" + post["gstin"] + "/" + post["from_date"] + "-" + post["to_date"] };
                    foreach (var section in gstr1.Properties().Where(p => p.Value.Type == JTokenType.Array))
                        counts[section.Name] = section.Value.Count();
                    return Result(0, "GSTR-1 saved", counts);
                case "ICICI_Payment_RegistrationRequest":
                    Records("ICICI", "registration").Add((JObject)post["info"]);
                    return Result(0, "Registered " + post["info"]["urn"], new JObject { ["corp_id"] = post["info"]["corp_id"], ["urn"] = post["info"]["urn"] });
                case "ICICI_Payment_RegistrationStatus":
                    bool registered = Records("ICICI", "registration").Any(r => (string)r["urn"] == (string)post["info"]["urn"] && (string)r["corp_id"] == (string)post["info"]["corp_id"]);
                    return registered ? Result(0, "Registered", new JObject { ["urn"] = post["info"]["urn"] }) : Result(1, "Not registered: " + post["info"]["urn"]);
                case "ICICI_Payment_TransactionRequest":
                    return Result(0, "", new JArray(post["lstInfo"].Select(Pay)));
                case "ICICI_Payment_CreateOTPTransactionRequest":
                    return Result(0, "", Pay(post["info"]));
                case "ICICI_Payment_TransactionStatus":
                    return Result(0, "", new JArray(post["lstInfo"].Select(t =>
                    {
                        bool paid = Records("ICICI", "payment").Any(p => (string)p["transaction_id"] == (string)t["transaction_id"]);
                        return new JObject { ["transaction_id"] = t["transaction_id"], ["utr_no"] = paid ? "UTR" + t["transaction_id"] : "", ["error_message"] = paid ? "" : "Transaction not found", ["ReturnCode"] = paid ? 0 : 1 };
                    })));
                case "ICICI_Payment_GetStatement":
                    return Result(0, "", new JArray(Records("ICICI", "payment").Where(p => (string)p["debit_account"] == (string)post["info"]["bank_acct_no"]).Select(p =>
                        new JObject { ["id"] = p["transaction_id"], ["trans_id"] = p["transaction_id"], ["amount"] = p["amount"], ["debit_credit"] = 0, ["remark"] = p["payee_name"] })));
                case "GSPGenerateEInvoiceForLANRERIA":
                    JToken invoices = JToken.Parse((string)post["json"]);
                    return Result(0, "", new JArray((invoices is JArray ? invoices.Children().ToArray() : new[] { invoices }).Select(i =>
                    {
                        string irn = Hash(post["user_gstin"] + "/" + i["DocDtls"]["Typ"] + "/" + i["DocDtls"]["No"]);
                        Records("GSP", "einvoice").Add(new JObject { ["id"] = irn });
                        return new JObject { ["DocNo"] = i["DocDtls"]["No"], ["Irn"] = irn, ["AckNo"] = Records("GSP", "einvoice").Count };
                    })));
                case "GSPCancelEInvoiceForLANRERIA":
                    return Cancel("einvoice", post["lstEInvoice"]);
                case "GSPGenerateEWayBillForLANRERIA":
                    return Result(0, "", new JArray(JObject.Parse((string)post["json"])["billLists"].Select(b =>
                    {
                        string number = (m_NextEWayBillNo++).ToString();
                        Records("GSP", "ewaybill").Add(new JObject { ["id"] = number, ["docNo"] = b["docNo"] });
                        return new JObject { ["docNo"] = b["docNo"], ["ewayBillNo"] = number, ["totInvValue"] = b["totInvValue"] };
                    })));
                case "GSPCancelEWayBillForLANRERIA":
                    return Cancel("ewaybill", post["lstEWayBill"]);
                default:
                    return Result(1, "Unknown endpoint " + endpoint);
            }
        }

        private JObject Pay(JToken request)
        {
            if ((double)request["amount"] <= 0)
                return new JObject { ["transaction_id"] = request["transaction_id"], ["error_message"] = "Invalid amount", ["ReturnCode"] = 1 };
            Records("ICICI", "payment").Add((JObject)request);
            return new JObject { ["transaction_id"] = request["transaction_id"], ["error_message"] = "", ["ReturnCode"] = 0 };
        }

        private JObject Cancel(string kind, JToken numbers)
        {
            List<JObject> records = Records("GSP", kind);
            var unknown = numbers.Select(n => (string)n).Where(n => !records.Any(r => (string)r["id"] == n)).ToList();
            if (unknown.Count > 0)
                return Result(1, "Not found: " + string.Join(",", unknown));
            records.RemoveAll(r => numbers.Any(n => (string)n == (string)r["id"]));
            return Result(0, "Cancelled " + numbers.Count(), numbers);
        }

        private static string Hash(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
