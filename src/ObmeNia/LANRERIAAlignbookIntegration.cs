/*
 * Sends JSON requests to a remote web service and turns its JSON replies back into typed objects.
 * Every public method builds a JObject from its arguments and the shared configuration object,
 * serializes it, and posts it to baseURL plus an endpoint name. Most sales, item and company calls
 * go through the private postData, which picks credential headers by looking at the URL. The GST,
 * bank payment and e-invoice calls go through FCAhttppostdata.postData instead. Replies are parsed
 * into ABServiceRetObject, and some methods then check ReturnCode and parse its JsonDataTable a
 * second time into a result type.
 */
using static ObmeNia.FCANCompanyDivisionSetup;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ObmeNia
{
    /// <summary>
    /// An instance is bound to one configuration object and keeps no other state between calls, so
    /// no call has to come first; in particular, LoginUser's result is returned to the caller and
    /// not stored for later requests.
    /// </summary>
    public class LANRERIAAlignbookIntegration
    {
        /// <summary>
        /// Supplies the enterprise, company and user IDs, the credentials, the API key and the
        /// optional base URL; every request reads it at call time.
        /// </summary>
        private LANRERIAAlignBooksIntegration m_AlignBookConfig;
        public LANRERIAAlignbookIntegration(LANRERIAAlignBooksIntegration AlignBookConfig)
        {
            m_AlignBookConfig = AlignBookConfig;
        }

        /// <summary>
        /// Endpoint names are joined to this value by plain concatenation, so a configured base URL
        /// must end with the path separator, as the built-in default does.
        /// </summary>
        internal string baseURL
        {
            get
            {
                // The configured value wins only when it converts to a non-empty string; otherwise
                // the built-in default below is used.
                if (LANRERIAConvert.ToString(m_AlignBookConfig.BaseURL) != string.Empty)
                {
                    return m_AlignBookConfig.BaseURL;
                }
                return "https://service.alignbooks.com:9700/ABDataService.svc/";
            }
        }

        /// <summary>
        /// PullRetailerFromAlignbook
        /// </summary>
        /// <param name="FromDate"></param>
        /// <returns></returns>
        public ABServiceRetObject PullRetailerFromAlignbook(DateTime FromDate)
        {
            // The body has only the enterprise and the start date; this endpoint name is not in
            // postData's header lists, so the request carries no credential headers.
            dynamic obj = new JObject();
            obj.enterprise_id = m_AlignBookConfig.EnterpriseID;
            // This uses ToDateTimeString, while PullSalesFromAlignbook uses ToABDateTimeString;
            // each endpoint expects its own date format, so the two helpers should not be swapped.
            obj.from_date = LANRERIAConvert.ToDateTimeString(FromDate);
            var postString = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res = postData(baseURL + "PullRetailerFromAlignbook", postString);
            // The reply goes back unchecked, so callers must test for null and for a non-zero
            // ReturnCode themselves.
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// LoginUser
        /// </summary>
        /// <returns></returns>
        public ABUserValidationInfo LoginUser()
        {
            // The credentials are sent twice: once in the body, and once as username, password and
            // apikey headers, because postData adds those for any URL containing "LoginUser".
            dynamic obj = new JObject();
            obj.login_id = m_AlignBookConfig.UserName;
            obj.password = m_AlignBookConfig.Password;
            var postString = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res = postData(baseURL + "LoginUser", postString);
            ABServiceRetObject retObj = LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
            if (retObj != null)
            {
                // A non-zero ReturnCode means the login was refused; the service message is logged
                // and null is returned, the same result as an unreadable reply.
                if (retObj.ReturnCode != 0)
                {
                    LANRERIAMessageLogger.LogMessage("LoginUser", retObj.Message, System.Diagnostics.EventLogEntryType.Error);
                    return null;
                }
                // On success, the user details are a second JSON document held as a string in
                // JsonDataTable, so they are parsed a second time.
                return LANRERIAConvert.JsonToClass(typeof(ABUserValidationInfo), retObj.JsonDataTable) as ABUserValidationInfo;

            }
            return null;
        }
        /// <summary>
        /// Fetch sales detail from alignbooks to LANRERIA
        /// </summary>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <returns></returns>
        public ABServiceRetObject PullSalesFromAlignbook(DateTime dtFrom, DateTime dtTo)
        {
            dynamic obj = new JObject();
            obj.enterprise_id = m_AlignBookConfig.EnterpriseID;
            obj.parent_company_id = m_AlignBookConfig.CompanyID;
            // Both ends of the range go through the service-specific date formatter, and
            // parent_company_id scopes the pull to the configured company.
            obj.from_date = LANRERIAConvert.ToABDateTimeString(dtFrom);
            obj.to_date = LANRERIAConvert.ToABDateTimeString(dtTo);
            var postString = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res = postData(baseURL + "PullSalesFromAlignbook", postString);
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// Save the item detail into alignbooks
        /// </summary>
        /// <param name="is_new_mode"></param>
        /// <param name="item_information"></param>
        /// <returns></returns>
        public ABServiceRetObject SaveUpdate_Item(bool is_new_mode, AbIItemMaster item_information)
        {
            dynamic obj = new JObject();
            obj.is_new_mode = is_new_mode;
            // The item is serialized first and wrapped in JRaw so that it is nested as a JSON
            // object. Assigning the serialized string directly would send it as a quoted, escaped
            // string value.
            obj.item_information = new JRaw(JsonConvert.SerializeObject(item_information));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            // This endpoint name is in postData's first header list, so the full set of
            // credential, enterprise, company, user and API key headers is added.
            string res2 = postData(baseURL + "SaveUpdate_ItemFromLANRERIA", post);
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }

        public ABServiceRetObject UpdateStockBalance(System.Data.DataTable dt) {
            dynamic obj = new JObject();
            // "UpdateStockBalanceFromLANRERIA" is not in either of postData's header lists, so
            // this request goes out without credential headers.
            obj.dt_json = LANRERIAConvert.DataTableToJSon(dt);
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = postData(baseURL + "UpdateStockBalanceFromLANRERIA", post);
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }

        /// <summary>
        /// SaveUpdate_SubItemFromLANRERIA
        /// </summary>
        /// <param name="sub_item_list"></param>
        /// <returns></returns>
        public ABServiceRetObject SaveUpdate_SubItem(List<string> sub_item_list)
        {
            dynamic obj = new JObject();
            // JRaw keeps the list as a real JSON array; for example, a list of "A" and "B" is sent
            // as {"sub_item_list":["A","B"]}.
            obj.sub_item_list = new JRaw(JsonConvert.SerializeObject(sub_item_list));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = postData(baseURL + "SaveUpdate_SubItemFromLANRERIA", post);
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }

        /// <summary>
        /// GetCompanyForEnterprise
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetCompanyForEnterprise()
        {
            dynamic obj = new JObject();
            obj.enterprise_id = m_AlignBookConfig.EnterpriseID;
            var postString = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            // When a string value has the form AB_CLASS_START{...}AB_CLASS_END, it is serialized
            // as "AB_CLASS_START{\"a\":1}AB_CLASS_END". These replacements remove the backslashes,
            // the quotes next to the markers and the markers themselves, which leaves the raw
            // object {"a":1} in the body.
            postString = postString.Replace("\\", "").Replace("\"AB_CLASS_START", "").Replace("AB_CLASS_END\"", "");
            string res = postData(baseURL + "GetCompanyForEnterprise", postString);
            ABServiceRetObject retObj = LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
            if (retObj != null)
            {
                if (retObj.ReturnCode != 0)
                {
                    // Unlike LoginUser, a non-zero ReturnCode here returns null without logging,
                    // so callers cannot tell a service refusal from a transport failure.
                    return null;
                }
                // On success, JsonDataTable holds tabular JSON, which is turned into a DataTable
                // for the caller.
                return LANRERIAConvert.JsonToDataTable(retObj.JsonDataTable);
            }
            return null;
        }

        /// <summary>
        /// GetVendorForEnterprise
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetVendorForEnterprise()
        {
            dynamic obj = new JObject();
            obj.enterprise_id = m_AlignBookConfig.EnterpriseID;
            var postString = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            // This applies the same marker stripping as GetCompanyForEnterprise, so it affects
            // only values wrapped in AB_CLASS_START/AB_CLASS_END.
            postString = postString.Replace("\\", "").Replace("\"AB_CLASS_START", "").Replace("AB_CLASS_END\"", "");
            string res = postData(baseURL + "GetVendorForEnterprise", postString);
            ABServiceRetObject retObj = LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
            if (retObj != null)
            {
                if (retObj.ReturnCode != 0)
                {
                    return null;
                }
                // The vendor list comes back as a DataTable built from JsonDataTable; a non-zero
                // ReturnCode gives null without logging.
                return LANRERIAConvert.JsonToDataTable(retObj.JsonDataTable);
            }
            return null;
        }

        /// <summary>
        /// SaveUpdate_PurchaseBillFromLANRERIA
        /// </summary>
        /// <param name="is_new_mode"></param>
        /// <param name="invoice"></param>
        /// <param name="child_company_id"></param>
        /// <returns></returns>
        public ABServiceRetObject SaveUpdate_PurchaseBill(bool is_new_mode, AbIInvoice invoice, string child_company_id)
        {
            dynamic obj = new JObject();
            obj.is_new_mode = is_new_mode;
            obj.invoice = new JRaw(JsonConvert.SerializeObject(invoice));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            // child_company_id overrides the configured CompanyID in the company_id header only
            // when it is not null or whitespace. For example, "" or " " falls back to the
            // configured company, while "C2" sends C2.
            string res2 = postData(baseURL + "SaveUpdate_PurchaseBillFromLANRERIA", post, child_company_id);
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }

        /// <summary>
        /// UpdateOrderStatusFromLANRERIA
        /// </summary>
        /// <param name="status_list"></param>
        /// <returns></returns>
        public ABServiceRetObject UpdateOrderStatus(List<AbOrderStatus> status_list)
        {
            dynamic obj = new JObject();
            // The status entries are embedded as a raw JSON array; this endpoint receives the full
            // credential headers from postData.
            obj.status_list = new JRaw(JsonConvert.SerializeObject(status_list));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = postData(baseURL + "UpdateOrderStatusFromLANRERIA", post);
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }
        /// <summary>
        /// Upload GSTR3B transactions
        /// </summary>
        /// <param name="gst_no"></param>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <param name="otp"></param>
        /// <param name="lanreria_gstn_user_name"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public ABServiceRetObject UploadGSTR3B(string gst_no, int month, int year, string otp, string lanreria_gstn_user_name, System.Data.DataSet ds) {
            // The return data is first assembled locally from the DataSet for the given GSTIN and
            // period. Its two JSON strings become the save and off-set parts of the upload.
            ABServiceRetObject ret = GSTR3B.GetData(gst_no, month, year, ds);
            dynamic obj = new JObject();
            obj.gst_no = gst_no;
            obj.month = month;
            obj.year = year;
            obj.otp = otp;
            obj.lanreria_gstn_user_name = lanreria_gstn_user_name;
            // These are assigned as plain strings, not JRaw, so they travel as quoted, escaped
            // string values inside the body.
            obj.json_data_save = ret.JsonDataTable;
            obj.json_data_off = ret.JsonDataTableExtn;
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            // This goes through FCAhttppostdata.postData rather than this class's postData, so the
            // URL-based header rules there do not apply.
            string res = FCAhttppostdata.postData(baseURL + "UploadGSTR3BForLANRERIA", post, PostType.upload_gstr3b, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// GSTR2A download
        /// </summary>
        /// <param name="gst_no"></param>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <param name="otp"></param>
        /// <param name="lanreria_gstn_user_name"></param>
        /// <returns></returns>
        public ABServiceRetObject GetGSTR2A(string gst_no, int month, int year, string otp, string lanreria_gstn_user_name) {
            dynamic obj = new JObject();
            obj.gst_no = gst_no;
            obj.month = month;
            obj.year = year;
            obj.otp = otp;
            obj.lanreria_gstn_user_name = lanreria_gstn_user_name;
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            // The OTP and user name ride in the body; the reply is returned unchecked for the
            // caller to inspect.
            string res = FCAhttppostdata.postData(baseURL + "GetGSTR2AForLANRERIA", post, PostType.get_gstr2a, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// GSTR3B filing
        /// </summary>
        /// <param name="gst_no"></param>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <param name="otp"></param>
        /// <param name="lanreria_gstn_user_name"></param>
        /// <returns></returns>
        public ABServiceRetObject FileGSTR3B(string gst_no, int month, int year, string otp, string lanreria_gstn_user_name) {
            dynamic obj = new JObject();
            obj.gst_no = gst_no;
            obj.month = month;
            obj.year = year;
            obj.otp = otp;
            obj.lanreria_gstn_user_name = lanreria_gstn_user_name;
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            // This uses the same body shape as GetGSTR2A but a different endpoint and PostType;
            // only the endpoint decides whether the return is filed or downloaded.
            string res = FCAhttppostdata.postData(baseURL + "FileGSTR3BForLANRERIA", post, PostType.file_gstr3b, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// The GSTIN field is named "gst" here but "gst_no" or "gstin" in the other GST calls. Each
        /// name must match what its endpoint reads.
        /// </summary>
        public ABServiceRetObject GenerateOTPGSTR1(string gst, string lanreria_gstn_user_name)
        {
            dynamic obj = new JObject();
            obj.gst = gst;
            obj.lanreria_gstn_user_name = lanreria_gstn_user_name;
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res = FCAhttppostdata.postData(baseURL + "GenerateOTPGSTR1ForLANRERIA", post, PostType.gstr_generate_otp, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// Upload GSTR1
        /// </summary>
        /// <param name="gstin"></param>
        /// <param name="from_date"></param>
        /// <param name="to_date"></param>
        /// <param name="gt"></param>
        /// <param name="cur_gt"></param>
        /// <param name="otp"></param>
        /// <param name="lanreria_gstn_user_name"></param>
        /// <param name="json_data_save"></param>
        /// <returns></returns>
        public ABServiceRetObject UploadGSTR1(string gstin, string from_date, string to_date, double gt, double cur_gt, string otp, string lanreria_gstn_user_name,  string json_data_save)
        {
            // The dates are passed through as strings the caller has already formatted, and
            // json_data_save is sent as a string value, not as nested JSON.
            dynamic obj = new JObject();
            obj.gstin = gstin;
            obj.from_date = from_date;
            obj.to_date = to_date;
            obj.gt = gt;
            obj.cur_gt = cur_gt;
            obj.otp = otp;
            obj.lanreria_gstn_user_name = lanreria_gstn_user_name;
            obj.json_data_save = json_data_save;
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res = FCAhttppostdata.postData(baseURL + "UploadGSTR1ForLANRERIA", post, PostType.upload_gstr1, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        #region ICICI Payment

        /// <summary>
        /// ICICI Payment Registration Request
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public ABServiceRetObject ICICI_Payment_RegistrationRequest(AbIntegrationICICIPaymentRegistrationRequest info)
        {
            dynamic obj = new JObject();
            // ClassToJson output is wrapped in JRaw, so the request arrives as a nested object
            // under "info".
            obj.info = new JRaw(LANRERIAConvert.ClassToJson(info));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "ICICI_Payment_RegistrationRequest", post, PostType.ICICI_Payment_RegistrationRequest, "");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }

        /// <summary>
        /// ICICI Payment Registration Status
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public ABServiceRetObject ICICI_Payment_RegistrationStatus(AbIntegrationICICIPaymentRegistrationRequest info)
        {
            dynamic obj = new JObject();
            obj.info = new JRaw(LANRERIAConvert.ClassToJson(info));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "ICICI_Payment_RegistrationStatus", post, PostType.ICICI_Payment_RegistrationStatus, "");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }

        /// <summary>
        /// ICICI Payment Transaction Request
        /// </summary>
        /// <param name="lstInfo"></param>
        /// <returns></returns>
        public List<AbIntegrationICICIPaymentTransactionRequestResponse> ICICI_Payment_TransactionRequest(List<AbIntegrationICICIPaymentTransactionRequest> lstInfo)
        {
            dynamic obj = new JObject();
            // The whole request list is embedded as one JSON array, and the reply is expected to
            // carry one response entry per request in JsonDataTable.
            obj.lstInfo = new JRaw(LANRERIAConvert.ClassToJson(lstInfo));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "ICICI_Payment_TransactionRequest", post, PostType.ICICI_Payment_TransactionRequest, "");
            ABServiceRetObject retObj = LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
            if (retObj != null)
            {
                if (retObj.ReturnCode != 0)
                {
                    LANRERIAMessageLogger.LogMessage("ICICI_Payment_TransactionRequest", retObj.Message, System.Diagnostics.EventLogEntryType.Error);
                    return null;
                }
                // Reaching this point means ReturnCode is 0; JsonDataTable is then parsed a second
                // time as a list of per-transaction responses.
                return LANRERIAConvert.JsonToClass(typeof(List<AbIntegrationICICIPaymentTransactionRequestResponse>), retObj.JsonDataTable) as List<AbIntegrationICICIPaymentTransactionRequestResponse>;
            }
            return null;
        }

        /// <summary>
        /// ICICI Payment Transaction Request OTP
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public AbIntegrationICICIPaymentTransactionRequestResponse ICICI_Payment_CreateOTPTransactionRequest(AbIntegrationICICIPaymentTransactionRequest info)
        {
            dynamic obj = new JObject();
            // A single transaction request is sent; on success, a single response object is parsed
            // from JsonDataTable.
            obj.info = new JRaw(LANRERIAConvert.ClassToJson(info));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "ICICI_Payment_CreateOTPTransactionRequest", post, PostType.ICICI_Payment_CreateOTPTransactionRequest, "");
            ABServiceRetObject retObj = LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
            if (retObj != null)
            {
                if (retObj.ReturnCode != 0)
                {
                    LANRERIAMessageLogger.LogMessage("ICICI_Payment_CreateOTPTransactionRequest", retObj.Message, System.Diagnostics.EventLogEntryType.Error);
                    return null;
                }
                return LANRERIAConvert.JsonToClass(typeof(AbIntegrationICICIPaymentTransactionRequestResponse), retObj.JsonDataTable) as AbIntegrationICICIPaymentTransactionRequestResponse;
            }
            return null;
        }

        /// <summary>
        /// ICICI Payment Transaction - Get Statement
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public List<ABBankStatement> ICICI_Payment_GetStatement(AbIntegrationICICIPaymentGetStatement info)
        {
            dynamic obj = new JObject();
            obj.info = new JRaw(LANRERIAConvert.ClassToJson(info));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "ICICI_Payment_GetStatement", post, PostType.ICICI_Payment_GetStatement, "");
            ABServiceRetObject retObj = LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
            if (retObj != null)
            {
                if (retObj.ReturnCode != 0)
                {
                    // Unlike the other ICICI calls, a failure here also shows a blocking dialog
                    // before logging, so the method waits until the user closes it and needs a UI
                    // context.
                    MessageBox.Show(retObj.Message, "ICICI_Payment_GetStatement");
                    LANRERIAMessageLogger.LogMessage("ICICI_Payment_GetStatement", retObj.Message, System.Diagnostics.EventLogEntryType.Error);
                    return null;
                }
                // The statement rows come back in JsonDataTable and are parsed into a list of bank
                // statement entries.
                return LANRERIAConvert.JsonToClass(typeof(List<ABBankStatement>), retObj.JsonDataTable) as List<ABBankStatement>;
            }
            return null;
        }

        /// <summary>
        /// ICICI Payment Transaction Status
        /// </summary>
        /// <param name="lstInfo"></param>
        /// <returns></returns>
        public List<AbIntegrationICICIPaymentTransactionStatusResponse> ICICI_Payment_TransactionStatus(List<AbIntegrationICICIPaymentTransactionRequest> lstInfo)
        {
            dynamic obj = new JObject();
            // The status query uses the same request type as TransactionRequest, so the same list
            // can be sent again to poll its outcome.
            obj.lstInfo = new JRaw(LANRERIAConvert.ClassToJson(lstInfo));
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "ICICI_Payment_TransactionStatus", post, PostType.ICICI_Payment_TransactionStatus, "");
            ABServiceRetObject retObj = LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
            if (retObj != null)
            {
                if (retObj.ReturnCode != 0)
                {
                    LANRERIAMessageLogger.LogMessage("ICICI_Payment_TransactionStatus", retObj.Message, System.Diagnostics.EventLogEntryType.Error);
                    return null;
                }
                return LANRERIAConvert.JsonToClass(typeof(List<AbIntegrationICICIPaymentTransactionStatusResponse>), retObj.JsonDataTable) as List<AbIntegrationICICIPaymentTransactionStatusResponse>;
            }
            return null;
        }

        #endregion

        #region GSP Integration

        /// <summary>
        /// Generate EInvoice
        /// </summary>
        /// <param name="user_gstin"></param>
        /// <param name="company_name"></param>
        /// <param name="json"></param>
        /// <param name="mail_to"></param>
        /// <param name="lanreria_einv_user_name"></param>
        /// <param name="lanreria_einv_password"></param>
        /// <returns></returns>
        public ABServiceRetObject GSPGenerateEInvoice(string user_gstin, string company_name, string json, string mail_to, string lanreria_einv_user_name, string lanreria_einv_password)
        {
            dynamic obj = new JObject();
            obj.user_gstin = user_gstin;
            obj.company_name = company_name;
            // The invoice JSON is assigned as a string, so the service receives it as an escaped
            // string value and not as a nested object.
            obj.json = json;
            obj.mail_to = mail_to;
            obj.lanreria_einv_user_name = lanreria_einv_user_name;
            obj.lanreria_einv_password = lanreria_einv_password;
            var postString = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res = FCAhttppostdata.postData(baseURL + "GSPGenerateEInvoiceForLANRERIA", postString, PostType.eInvoice_alignBooks, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// Cancel EInvoice
        /// </summary>
        /// <param name="lstEInvoice"></param>
        /// <param name="CancelReason"></param>
        /// <param name="lanreria_einv_user_name"></param>
        /// <param name="lanreria_einv_password"></param>
        /// <returns></returns>
        public ABServiceRetObject GSPCancelEInvoiceForLANRERIA(List<string> lstEInvoice, string CancelReason, string lanreria_einv_user_name, string lanreria_einv_password)
        {
            dynamic obj = new JObject();
            // The invoice numbers are nested as a raw JSON array, while the reason and credentials
            // are plain string fields.
            obj.lstEInvoice = new JRaw(Newtonsoft.Json.JsonConvert.SerializeObject(lstEInvoice));
            obj.CancelReason = CancelReason;
            obj.lanreria_einv_user_name = lanreria_einv_user_name;
            obj.lanreria_einv_password = lanreria_einv_password;
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "GSPCancelEInvoiceForLANRERIA", post, PostType.eInvoice_alignBooks, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }

        /// <summary>
        /// Generate EWayBill
        /// </summary>
        /// <param name="json"></param>
        /// <param name="company_name"></param>
        /// <param name="mail_to"></param>
        /// <param name="lanreria_eway_user_name"></param>
        /// <param name="lanreria_eway_password"></param>
        /// <returns></returns>
        public ABServiceRetObject GSPGenerateEWayBill(string json, string company_name, string mail_to, string lanreria_eway_user_name, string lanreria_eway_password)
        { 
        // This has the same shape as GSPGenerateEInvoice, but with no GSTIN field and with the
        // e-way credential names.
        dynamic obj = new JObject();
            obj.company_name = company_name;
            obj.json = json;
            obj.mail_to = mail_to;
            obj.lanreria_eway_user_name = lanreria_eway_user_name;
            obj.lanreria_eway_password = lanreria_eway_password;
            var postString = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res = FCAhttppostdata.postData(baseURL + "GSPGenerateEWayBillForLANRERIA", postString, PostType.eway_alignBooks, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res) as ABServiceRetObject;
        }

        /// <summary>
        /// Cancel EWayBill
        /// </summary>
        /// <param name="lstEWayBill"></param>
        /// <param name="lanreria_eway_user_name"></param>
        /// <param name="lanreria_eway_password"></param>
        /// <returns></returns>
        public ABServiceRetObject GSPCancelEWayBill(List<string> lstEWayBill, string lanreria_eway_user_name, string lanreria_eway_password)
        {
            dynamic obj = new JObject();
            // The bill numbers go as a raw JSON array; no cancel reason is sent for e-way bills.
            obj.lstEWayBill = new JRaw(JsonConvert.SerializeObject(lstEWayBill));
            obj.lanreria_eway_user_name = lanreria_eway_user_name;
            obj.lanreria_eway_password = lanreria_eway_password;
            var post = JsonConvert.SerializeObject(obj, Formatting.None).ToString();
            string res2 = FCAhttppostdata.postData(baseURL + "GSPCancelEWayBillForLANRERIA", post, PostType.eway_alignBooks, "<APP_KEY>");
            return LANRERIAConvert.JsonToClass(typeof(ABServiceRetObject), res2) as ABServiceRetObject;
        }



        #endregion


        /// <summary>
        /// This is the transport for every call that does not use FCAhttppostdata. It never throws
        /// to its caller: any failure is logged with the URL and yields an empty string, which the
        /// callers then pass to JsonToClass.
        /// </summary>
        private string postData(string url, string dataString, string company_id = "")
        {
            string responseText = string.Empty;
            WebResponse webResponse = null;
            Stream stream = null;
            try
            {
                // Passing false leaves out the byte-order mark, so the body is exactly the JSON
                // bytes counted in ContentLength.
                var encoding = new UTF8Encoding(false);
                byte[] data = encoding.GetBytes(dataString);
                var request = (HttpWebRequest)WebRequest.Create(url);
                // Timeout is in milliseconds, so 12,000,000 ms is 12,000 seconds, which is 200
                // minutes.
                request.Timeout = 12000000;
                request.ContentType = "application/json";
                request.Method = "POST";
                request.ContentLength = data.Length;
                // Headers are chosen by substring match on the URL. These four save/update
                // endpoints get the full header set, LoginUser gets only the credentials and API
                // key, and every other endpoint gets none.
                if (url.Contains("SaveUpdate_ItemFromLANRERIA") || url.Contains("SaveUpdate_SubItemFromLANRERIA") || url.Contains("SaveUpdate_PurchaseBillFromLANRERIA") || url.Contains("UpdateOrderStatusFromLANRERIA"))
                {
                    request.Headers.Add("username", m_AlignBookConfig.UserName);
                    request.Headers.Add("password", m_AlignBookConfig.Password);
                    request.Headers.Add("enterprise_id", m_AlignBookConfig.EnterpriseID);
                    // The company_id argument is passed only by SaveUpdate_PurchaseBill; every
                    // other caller leaves the empty default, which falls back to the configured
                    // company.
                    request.Headers.Add("company_id", string.IsNullOrWhiteSpace(company_id) ? m_AlignBookConfig.CompanyID : company_id);
                    request.Headers.Add("user_id", m_AlignBookConfig.UserID);
                    request.Headers.Add("apikey", m_AlignBookConfig.APIKey);
                }
                else if (url.Contains("LoginUser"))
                {
                    // This branch is reached only when the URL matches none of the four
                    // save/update names tested above.
                    request.Headers.Add("username", m_AlignBookConfig.UserName);
                    request.Headers.Add("password", m_AlignBookConfig.Password);
                    request.Headers.Add("apikey", m_AlignBookConfig.APIKey);
                }

                // Headers and ContentLength must be set before the request stream is opened,
                // because HttpWebRequest rejects header changes once writing has begun.
                stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();
                // GetResponse throws on non-success HTTP status codes, so those cases also end in
                // the catch block with an empty result.
                webResponse = request.GetResponse();
                if (webResponse != null)
                {
                    using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                    {
                        responseText = sr.ReadToEnd();
                    }
                }
            }
            catch
            {
                // Only the URL is logged; the exception and the request body are discarded.
                LANRERIAMessageLogger.LogMessage("Post Data in AlignBooks", url, System.Diagnostics.EventLogEntryType.Error);
            }
            finally
            {
                // This closes the stream again in case the write threw before the explicit Close
                // above, and it releases the response connection.
                if (stream != null)
                    stream.Close();

                if (webResponse != null)
                    webResponse.Close();
            }
            // The raw reply text, or an empty string on any failure.
            return responseText;
        }
    }
}
