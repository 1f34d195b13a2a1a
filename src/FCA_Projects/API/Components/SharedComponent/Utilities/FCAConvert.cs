namespace ObmeNia {

    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using Newtonsoft.Json;

    #endregion Using Directives

    public partial class FCAConvert : UriTypeConverter {

        #region Enum, Datatables

        public static DataSet GenerateDataSetForEnum(Type enumType, List<string> ExcludeInCombo = null) {
            var ds = new DataSet();

            var dt = new DataTable();

            if (enumType == null) {
                return null;
            }

            dt.Columns.Add(FCAGuidConstants.ENUM_TAG_COLUMN_NAME, typeof(int));
            dt.Columns.Add(FCAGuidConstants.ENUM_DISPLAY_COLUMN_NAME, typeof(string));

            foreach (var IName in Enum.GetNames(enumType)) {
                if (ExcludeInCombo != null) {
                    if (ExcludeInCombo.Contains(IName)) {
                        continue; // skip this name
                    }
                }

                var strName = FCAResourceUtility.GetStringValue(string.Empty, IName, "GridContextMenu");
                var intValue = Enum.Parse(enumType, IName).GetHashCode();

                if (string.IsNullOrWhiteSpace(strName)) {
                    strName = IName;
                }

                _ = dt.Rows.Add(intValue, strName);
            }

            ds.Tables.Add(dt);

            return ds;
        }

        #endregion Enum, Datatables

        #region Common

        public static string RemoveFCAParams(string query, string companyDBName) {
            string sReturn = query;

            var prms = new List<string>();
            prms.Add("FCA_REPORT_PARAM");
            prms.Add("FCA_WIDGET_PARAM");
            prms.Add("FCA_LIST_PARAM");

            foreach (var param in prms) {
                char j;

                for (j = 'A'; j <= 'Z'; j++) {
                    sReturn = sReturn.Replace(param + "_" + j.ToString().Trim(), "");
                }

                int k = 50;

                while (sReturn.Contains(param)) {
                    sReturn = sReturn.Replace(param + (k).ToString().Trim(), "");
                    k--;
                }
            }

            sReturn = sReturn.Replace("FCA_REPORT_COMPANYNAME", companyDBName);

            return sReturn;
        }

        public static string ParseMessage(string message, DataRow[] drValues) {
            int startIndex = 0;
            int endIndex = 0;
            string strField = string.Empty;
            string replacingValue = string.Empty;

            while (message.Contains('[') && message.Contains(']')) {
                strField = string.Empty;
                replacingValue = string.Empty;
                startIndex = message.IndexOf('[');
                endIndex = message.IndexOf(']');

                if (endIndex > startIndex) {
                    strField = message.Substring(startIndex + 1, endIndex - startIndex - 1);
                }

                if (strField == "DetailString" && drValues[0].Table.Columns.Contains(strField)) {
                    foreach (var dr in drValues) {
                        replacingValue += ToString(dr[strField]) + ",";
                    }

                    if (!string.IsNullOrWhiteSpace(replacingValue)) {
                        replacingValue = replacingValue.Remove(replacingValue.Length - 1);
                    }
                } else if (drValues[0].Table.Columns.Contains(strField)) {
                    if (drValues[0].Table.Columns[strField].DataType == typeof(DateTime)) {
                        replacingValue = ToDateTime(drValues[0][strField]).ToShortDateString();
                    } else {
                        replacingValue = ToString(drValues[0][strField]);
                    }
                }

                message = message.Replace("[" + strField + "]", replacingValue);
            }

            return message;
        }

        #endregion Common

        public static FCADocMovement StockInOrOut(FCAMenuMaster EntryType) {
            switch (EntryType) {
                case FCAMenuMaster.Et_SalesReturn:
                case FCAMenuMaster.Et_POSMaterialReceiptAtStore:
                case FCAMenuMaster.Et_PurchaseGRN:
                case FCAMenuMaster.Et_PurchaseInvoice:
                case FCAMenuMaster.Et_InterBranchReceipt:
                case FCAMenuMaster.Et_MaterialReceivedBackFromVendor:
                case FCAMenuMaster.Et_ReceivedAfterReprocess:
                case FCAMenuMaster.Et_ServiceReceiptNoteSRN:
                case FCAMenuMaster.Et_ServiceInvoiceServiceIn:
                case FCAMenuMaster.Et_MaterialReceipt:
                case FCAMenuMaster.Et_ReceivedOnApproval:
                case FCAMenuMaster.Et_ApprovalReceivedBack:
                case FCAMenuMaster.Et_MaterialReceivedFromProductionFloor:
                case FCAMenuMaster.Et_FinishReceivedFromProductionFloor:
                case FCAMenuMaster.Et_InterDivisionReceipt:
                case FCAMenuMaster.Et_RawMaterialReceivedFromCustomer:
                case FCAMenuMaster.Et_ReceivedForReProcess:
                case FCAMenuMaster.Et_AdminPur_ServiceReceiptNote:
                case FCAMenuMaster.Et_AdminMaterialReceivedBack:
                case FCAMenuMaster.Et_SampleReceipt:
                case FCAMenuMaster.Et_OpeningAsset:
                case FCAMenuMaster.Et_DOAReceiptFromCustomer:
                case FCAMenuMaster.Et_PMMaterialReceivedBackFromSite:
                case FCAMenuMaster.Et_DOAReceiptBackFromPrincipal:
                case FCAMenuMaster.Et_MaterialReceiptFromStore:
                case FCAMenuMaster.Et_PurchaseCreditNoteCumGRN:
                case FCAMenuMaster.Et_GRNCumDispatch:
                case FCAMenuMaster.Et_SalesReturnReceiptNote:
                case FCAMenuMaster.Et_ServiceCreditNoteCumSRN:
                case FCAMenuMaster.Et_MobPrdMaterialReceipt:
                case FCAMenuMaster.Et_CRTextPreSRN:
                case FCAMenuMaster.Et_ChmRMReceivedFromProductionFloor:
                case FCAMenuMaster.Et_ChmFinishReceivedFromProductionFloor:
                case FCAMenuMaster.Con_OpeningStock:
                    return FCADocMovement.Inward;

                case FCAMenuMaster.Et_SalesDispatchPackingList:
                case FCAMenuMaster.Et_SalesInvoice:
                case FCAMenuMaster.Et_SalesPOS_Billing:
                case FCAMenuMaster.Et_POSMaterialIssueFromStore:
                case FCAMenuMaster.Et_InterDivisionTransfer:
                case FCAMenuMaster.Et_PurchaseRejectionDispatch:
                case FCAMenuMaster.Et_PurchaseReturn:
                case FCAMenuMaster.Et_InterBranchIssue:
                case FCAMenuMaster.Et_InterBranchTransfer:
                case FCAMenuMaster.Et_MaterialIssueToVendor:
                case FCAMenuMaster.Et_IssueForReProcess:
                case FCAMenuMaster.Et_ServiceReceiptRejectionDispatch:
                case FCAMenuMaster.Et_MaterialIssue:
                case FCAMenuMaster.Et_ApprovalReturnBack:
                case FCAMenuMaster.Et_IssueForApproval:
                case FCAMenuMaster.Et_SalesAsset:
                case FCAMenuMaster.Et_InterDivisionIssue:
                case FCAMenuMaster.Et_RMReturnBackToCustomer:
                case FCAMenuMaster.Et_IssueAfterReprocess:
                case FCAMenuMaster.Et_ServiceIssueNoteSIN:
                case FCAMenuMaster.Et_ServiceInvoiceServiceOut:
                case FCAMenuMaster.Et_AdminMaterialIssue:
                case FCAMenuMaster.Et_SampleIssue:
                case FCAMenuMaster.Et_InventoryToAsset:
                case FCAMenuMaster.Et_DOAIssueBackToCustomer:
                case FCAMenuMaster.Et_MaterialIssueToProductionFloor:
                case FCAMenuMaster.Et_PMMaterialIssueAtSite:
                case FCAMenuMaster.Et_DOAIssueToPrincipal:
                case FCAMenuMaster.Et_MaterialIssue_Repair:
                case FCAMenuMaster.Et_MaterialConsumption_Repair:
                case FCAMenuMaster.Et_ServiceInvoice_Repair:
                case FCAMenuMaster.Et_AnnualMaintenanceContractRenewal_Repair:
                case FCAMenuMaster.Et_MaterialIssueAtStore:
                case FCAMenuMaster.Et_ConsignmentSalesConfirmation:
                case FCAMenuMaster.Et_CartonRePacking:
                case FCAMenuMaster.Et_MobPrdIssueToKittingArea:
                case FCAMenuMaster.Et_MobPrdIssueToWIP:
                case FCAMenuMaster.Et_MobPrdChildPartTransferToTRC:
                case FCAMenuMaster.Et_MobPrdIssueFromTRC:
                case FCAMenuMaster.Et_PackingAdvice:
                case FCAMenuMaster.Et_GarSneakerRMIssue:
                case FCAMenuMaster.Et_ChmRMIssueToProductionFloor:
                case FCAMenuMaster.Et_PurchaseGRNReturn:
                case FCAMenuMaster.Et_LCOMaterialIssueToLCO:
                case FCAMenuMaster.Et_LCOMaterialIssueToCustomer:
                case FCAMenuMaster.Et_LCOMaterialIssueToVendor:
                    return FCADocMovement.Outward;

                case FCAMenuMaster.Et_PhysicalStockTaking:
                case FCAMenuMaster.Et_StockAdjustment:
                case FCAMenuMaster.Et_VendorStockAdjustment:
                case FCAMenuMaster.Et_BOMBasedProduction:
                case FCAMenuMaster.Et_BOMBasedDisAssembling:
                case FCAMenuMaster.Et_CustomerStockAdjustment:
                    return FCADocMovement.Both;

                default:
                    return FCADocMovement.None;
            }
        }
        public static double ToBaseCurrency(double Amount, double ConvRate) {
            const int DECIMAL_PLACE = 5;

            if (ConvRate == 0) {
                ConvRate = 1;
            }

            return ToFCARound(ToDouble(Amount) * ConvRate, DECIMAL_PLACE);
        }

        public static double ToTransCurrency(double Amount, double ConvRate, Guid curID) {
            const int DECIMAL_PLACE = 5;

            if (ConvRate == 0) {
                ConvRate = 1;
            }

            return ToFCARound(ToDouble(Amount) / ConvRate, DECIMAL_PLACE);
        }

        public static double ToRate(FCAItemRateDecimal ItemRateDecimal, double Amount, double ConvRate, Guid curID) {
            if (ItemRateDecimal == FCAItemRateDecimal.TransactionCurrency) {
                return ToTransCurrency(Amount, ConvRate, curID);
            }

            if (ConvRate == 0) {
                ConvRate = 1;
            }

            return ToFCARound(ToDouble(Amount) / ConvRate, ItemRateDecimal.GetHashCode());
        }

        public static CultureInfo GetIntegralCulture(NumberFormatInfo baseCurrencyFormatInfo) {
            const string Separator = "/";
            const string ShortTimePattern = "hh:mm";
            const string LongTimePattern = "HH:mm:ss";
            const string ShortDatePattern = "yyyy-MM-dd";
            const string FullDateTimePattern = "yyyy-MM-dd HH:mm:ss";

            var culInfo = new CultureInfo("en-US");
            var dtFormat = new DateTimeFormatInfo();

            dtFormat.DateSeparator = Separator;
            dtFormat.ShortTimePattern = ShortTimePattern;
            dtFormat.LongTimePattern = LongTimePattern;
            dtFormat.ShortDatePattern = ShortDatePattern;
            dtFormat.FullDateTimePattern = FullDateTimePattern;

            culInfo.DateTimeFormat = dtFormat;

            if (baseCurrencyFormatInfo != null) {
                culInfo.NumberFormat.CurrencySymbol = baseCurrencyFormatInfo.CurrencySymbol;
            }

            return culInfo;
        }

        public static DateTime ToSerializeDate(object date) {
            DateTime d = DBMinimumDate;

            try {
                if (date == null || string.IsNullOrWhiteSpace(date.ToString())) {
                    return DBMinimumDate;
                }

                if (date.GetType() == typeof(string)) {
                    d = Convert.ToDateTime(date);
                    if (d == DateTime.MinValue) {
                        d = DBMinimumDate;
                    }
                } else {
                    throw new Exception(string.Format("Object of type {0} being casted to DateTime", date.GetType()));
                }
            } catch (Exception ex) {
                FCAMessageLogger.LogMessageException("FCAConvert.ToSerializeDate", ex);
                return d;
            }

            return d;
        }

        #region Data Table <-> Json Conversion

        public static string DataTableToJSon(DataTable dataTable) {
            string strReturn;
            strReturn = JsonConvert.SerializeObject(dataTable);

            return strReturn;
        }

        public static DataTable JsonToDataTable(string strJson) {
            if (string.IsNullOrWhiteSpace(strJson)) {
                return null;
            }

            DataTable dt;
            try {
                dt = (DataTable)JsonConvert.DeserializeObject(strJson, typeof(DataTable));
            } catch (Exception) {
                return null;
            }

            return dt;
        }

        public static string ClassToJson(object inputObject) {
            if (inputObject == null) {
                return string.Empty;
            }

            var dcs = new System.Runtime.Serialization.Json.DataContractJsonSerializer(inputObject.GetType());
            string strReturn = string.Empty;

            using (var ms = new MemoryStream()) {
                dcs.WriteObject(ms, inputObject);
                strReturn = Encoding.UTF8.GetString(ms.ToArray());
            }

            return strReturn;
        }

        public static object JsonToClass(Type type, string strInput) {
            if (string.IsNullOrWhiteSpace(strInput)) {
                return null;
            }

            object obj = default;

            try {
                var dcs = new DataContractJsonSerializer(type);

                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(strInput))) {
                    obj = dcs.ReadObject(ms);
                }
            } catch (Exception ex) {
                FCAMessageLogger.LogMessageException("FCAConvert.JsonToClass", ex);
                return null;
            }

            return obj;
        }
        #endregion Data Table <-> Json Conversion

        #region Byte

        public static byte[] ToImageThumbnailArray(byte[] filestream) {
            byte[] bTemp = null;

            if (filestream == null || filestream.Length == 0) {
                return bTemp;
            }

            using (var resizedImage = new MemoryStream()) {
                using (var imgStream = new MemoryStream(filestream)) {
                    try {
                        var resized = Image.FromStream(imgStream, false, false).GetThumbnailImage(40, 40, new Image.GetThumbnailImageAbort(() => { return false; }), IntPtr.Zero); //40,40 -> width , height
                        if (resized != null) {
                            resized.Save(resizedImage, ImageFormat.Jpeg);
                            bTemp = resizedImage.ToArray();
                        }
                    } catch {
                        bTemp = null;
                    }
                }
            }

            return bTemp;
        }

        #endregion Byte

        #region Conversions

        public static string ToCurrencyFormat(string Number, FCACurrencyNumberInfo CurrencyNumberInfo, Guid BaseCurrencyID) {
            NumberFormatInfo nfi = new NumberFormatInfo();
            bool bAddCurrencySymbol = false;

            if (CurrencyNumberInfo.CurrencyFormatsDefinition.ContainsKey(BaseCurrencyID)) {
                nfi = CurrencyNumberInfo.CurrencyFormatsDefinition[BaseCurrencyID].CurrencyFormatInfo;
                bAddCurrencySymbol = CurrencyNumberInfo.CurrencyFormatsDefinition[BaseCurrencyID].ShowSymbolInAllControls;
            } else {
                nfi.CurrencyGroupSeparator = ",";
                nfi.CurrencyDecimalDigits = 2;
                nfi.CurrencyDecimalSeparator = ".";
                nfi.CurrencyGroupSizes = FCACurrencyFormatInfo.DefaultCurrencyGroupSizes;
                nfi.CurrencySymbol = string.Empty;
                bAddCurrencySymbol = true;
            }

            return ToCurrencyFormat(Number, nfi, bAddCurrencySymbol);
        }

        public static NumberFormatInfo GetNumberFormatInfo(FCAWebCurrencyMasterInfo curInfo) {
            if (curInfo == null) {
                return new NumberFormatInfo();
            }

            return new NumberFormatInfo {
                CurrencyGroupSeparator = curInfo.DigitGroupingSymbol,
                CurrencyDecimalDigits = curInfo.DecimalPoint,
                CurrencyDecimalSeparator = curInfo.DecimalSymbol,
                CurrencyGroupSizes = FCACurrencyFormatInfo.DefaultCurrencyGroupSizes,
                CurrencySymbol = curInfo.CurrencySymbol
            };
        }

        public static string ToCurrencyFormat(string Number, FCAWebCurrencyMasterInfo curInfo) {
            NumberFormatInfo nfi = GetNumberFormatInfo(curInfo);
            bool bAddCurrencySymbol = true;

            if (curInfo != null) {
                bAddCurrencySymbol = curInfo.ShowSymbolInAllCurrency;
            }

            return ToCurrencyFormat(Number, nfi, bAddCurrencySymbol);
        }

        public static string ToCurrencyFormat(string Number, NumberFormatInfo Number_Format_Info, bool ShowSymbolInAllControls) {
            if (string.IsNullOrWhiteSpace(Number)) {
                return string.Empty;
            }

            string sValue = Number;
            sValue = sValue.Replace(Number_Format_Info.CurrencyGroupSeparator, "");
            double dblValue = ToDouble(sValue);

            if (sValue.Trim().StartsWith("-") && dblValue == 0) {
                sValue = "-" + GetFormatedCurrency(dblValue, Number_Format_Info, false, false, false, true, ShowSymbolInAllControls);
            } else {
                sValue = GetFormatedCurrency(dblValue, Number_Format_Info, false, false, false, true, ShowSymbolInAllControls);
            }

            return sValue;
        }

        public static string GetFormatedCurrency(double dblvalue, NumberFormatInfo numberFormatInfo, bool bIsHeader, bool bUseDebitCredit = false, bool bAddSpaceAfterCurrencySymbol = false, bool bAddSymbol = true, bool ShowSymbolInAllControls = false) {
            string sValue = string.Empty;

            if (bAddSpaceAfterCurrencySymbol) {
                numberFormatInfo.CurrencySymbol = numberFormatInfo.CurrencySymbol + " ";
            }

            if ((!ShowSymbolInAllControls && !bIsHeader) || !bAddSymbol) {
                numberFormatInfo.CurrencySymbol = string.Empty;
            }

            if (!bUseDebitCredit) {
                numberFormatInfo.CurrencyNegativePattern = 1;
                sValue = string.Format(numberFormatInfo, "{0:C}", dblvalue);
            } else {
                numberFormatInfo.CurrencyNegativePattern = 3;
                numberFormatInfo.NegativeSign = Currency_Debit;
                numberFormatInfo.PositiveSign = Currency_Credit;
                sValue = string.Format(numberFormatInfo, "{0:C}", dblvalue);

                if (dblvalue >= 0) {
                    sValue = sValue + numberFormatInfo.PositiveSign;
                }
            }

            return sValue;
        }

        public static List<FCAItemMasterCategory> GetItemMasterCategoryForDocument(FCAMenuMaster entryType, string AllowedItemCategory) {
            var CatToConsider = new List<FCAItemMasterCategory>();

            if (entryType == FCAMenuMaster.Et_SalesAsset) {
                // allow all types of Assets
                CatToConsider.Add(FCAItemMasterCategory.BusinessAsset);
                CatToConsider.Add(FCAItemMasterCategory.AdminAsset);
                return CatToConsider;
            }

            if (entryType == FCAMenuMaster.Et_GarSSneakerPackingMaterialRequirement) {
                CatToConsider.Add(FCAItemMasterCategory.PackingMaterial);
                return CatToConsider;
            }

            if (string.IsNullOrWhiteSpace(AllowedItemCategory)) {
                return new List<FCAItemMasterCategory>();
            }

            string[] ItemCat = AllowedItemCategory.Split(";".ToCharArray());

            foreach (var category in ItemCat) {
                switch ((FCAItemCategory)FCAConvert.ToInt32(category)) {
                    case FCAItemCategory.FinishProduct:
                        CatToConsider.Add(FCAItemMasterCategory.FinishProduct);
                        break;

                    case FCAItemCategory.BusinessArticleOtherThanFinish:
                        CatToConsider.Add(FCAItemMasterCategory.CapitalGoods);
                        CatToConsider.Add(FCAItemMasterCategory.PackingMaterial);
                        CatToConsider.Add(FCAItemMasterCategory.RawMaterial);
                        CatToConsider.Add(FCAItemMasterCategory.SemiFinish);
                        CatToConsider.Add(FCAItemMasterCategory.Scrap);
                        CatToConsider.Add(FCAItemMasterCategory.Stores_Spares);
                        CatToConsider.Add(FCAItemMasterCategory.Trading);
                        CatToConsider.Add(FCAItemMasterCategory.Wastage);
                        break;

                    case FCAItemCategory.ServiceCustomer:
                        CatToConsider.Add(FCAItemMasterCategory.ServiceCustomer);
                        CatToConsider.Add(FCAItemMasterCategory.ServiceCommon);
                        break;

                    case FCAItemCategory.ServiceVendor:
                        CatToConsider.Add(FCAItemMasterCategory.ServiceVendor);
                        CatToConsider.Add(FCAItemMasterCategory.ServiceCommon);
                        break;

                    case FCAItemCategory.ServiceProduction:
                        CatToConsider.Add(FCAItemMasterCategory.ServiceProduction);
                        CatToConsider.Add(FCAItemMasterCategory.ServiceCommon);
                        break;

                    case FCAItemCategory.BusinessAsset:
                        CatToConsider.Add(FCAItemMasterCategory.BusinessAsset);
                        break;

                    case FCAItemCategory.AdminArticles:
                        CatToConsider.Add(FCAItemMasterCategory.AdminInventory);
                        CatToConsider.Add(FCAItemMasterCategory.AdminNonInventory);
                        CatToConsider.Add(FCAItemMasterCategory.AdminService);
                        CatToConsider.Add(FCAItemMasterCategory.AdminNone);
                        break;

                    case FCAItemCategory.AdminAsset:
                        CatToConsider.Add(FCAItemMasterCategory.AdminAsset);
                        break;

                    case FCAItemCategory.GiftVoucher:
                        CatToConsider.Add(FCAItemMasterCategory.GiftVoucher);
                        CatToConsider.Add(FCAItemMasterCategory.PrepaidCard);
                        break;
                }
            }

            return CatToConsider;
        }

        public static String ToQuantityFormat(double dblVale, Guid unitID, FCACurrencyNumberInfo CurrencyNumberInfo) {
            if (unitID == Guid.Empty) {
                return string.Empty;
            }

            int decDigits = 0;

            if (CurrencyNumberInfo.UnitFormatDefinition.ContainsKey(unitID)) {
                decDigits = CurrencyNumberInfo.UnitFormatDefinition[unitID].NumberDecimalDigits;
            }

            return GetFormatedNumeric(dblVale, decDigits);
        }

        public static DateTime ToDateTime(object date) {
            DateTime d = DBMinimumDate;

            try {
                if (date == null || date == DBNull.Value) {
                    return DBMinimumDate;
                }

                if (date.GetType() == typeof(DateTime)) {
                    d = Convert.ToDateTime(date);
                    d = DateTime.SpecifyKind(d, DateTimeKind.Unspecified);
                    if (d == DateTime.MinValue) {
                        d = DBMinimumDate;
                    }
                } else if (date.GetType() == typeof(string)) {
                    d = FCAConvert.ToDateTimeFromString(ToString(date));
                } else {
                    throw new Exception(string.Format("Object of type {0} being casted to DateTime", date.GetType()));
                }
            } catch (Exception ex) {
                FCAMessageLogger.LogMessageException("FCAConvert.ToDateTime", ex);
                return d;
            }

            return d;
        }

        public static String ToDateTimeStringGSTN(object date) {
            if (date == null) {
                return string.Empty;
            }

            DateTime d = ToDateTime(date);
            if (d == DBMinimumDate || d == DateTime.MinValue) {
                return string.Empty;
            }

            string dt = d.ToString("dd-MM-yyyy");
            return dt;
        }

        public static DateTime ToDateTimeFromString(string strDate) {
            FCAConvert.TempLog("ToDateTimeFromString: Input: " + strDate);
            DateTime sd = DBMinimumDate;

            if (string.IsNullOrWhiteSpace(strDate)) {
                FCAConvert.TempLog("ToDateTimeFromString: Output: NULL 1");
                return sd;
            }

            if (strDate.Contains("-") && strDate.Length == 19) {
                string[] ss = strDate.Split("-".ToCharArray());

                if (FCAConvert.ToInt32(ss[0]) >= 1000) {
                    string LeftPart = FCAConvert.LeftString(strDate, 10);
                    string[] DateParts = LeftPart.Split("-".ToCharArray());
                    int y = FCAConvert.ToInt32(DateParts[0]);
                    int m = FCAConvert.ToInt32(DateParts[1]);
                    int d = FCAConvert.ToInt32(DateParts[2]);

                    string RightPart = FCAConvert.RightString(strDate, 8);
                    string[] TimeParts = RightPart.Split(":".ToCharArray());
                    int hh = FCAConvert.ToInt32(TimeParts[0]);
                    int mm = FCAConvert.ToInt32(TimeParts[1]);
                    int ss1 = FCAConvert.ToInt32(TimeParts[2]);

                    FCAConvert.TempLog("ToDateTimeFromString: Output 1: y(" + y + "), m(" + m + "), d(" + d + "), h(" + hh + "), mi(" + mm + "), s(" + ss1 + ")");
                    return new DateTime(y, m, d, hh, mm, ss1);
                }
            } else if (strDate.Contains("/") && strDate.Length == 19) {
                string LeftPart = FCAConvert.LeftString(strDate, 10);
                string[] DateParts = LeftPart.Split("/".ToCharArray());
                int d = FCAConvert.ToInt32(DateParts[0]);
                int m = FCAConvert.ToInt32(DateParts[1]);
                int y = FCAConvert.ToInt32(DateParts[2]);

                string RightPart = FCAConvert.RightString(strDate, 8);
                string[] TimeParts = RightPart.Split(":".ToCharArray());
                int hh = FCAConvert.ToInt32(TimeParts[0]);
                int mm = FCAConvert.ToInt32(TimeParts[1]);
                int ss1 = FCAConvert.ToInt32(TimeParts[2]);

                FCAConvert.TempLog("ToDateTimeFromString: Output 3: y(" + y + "), m(" + m + "), d(" + d + "), h(" + hh + "), mi(" + mm + "), s(" + ss1 + ")");
                return new DateTime((y), (m), (d), (hh), (mm), (ss1));
            }

            bool bOutput = false;
            try {
                bOutput = DateTime.TryParse(strDate, out sd);
            } catch (Exception) {
                bOutput = false;
            }

            if (bOutput)
            {
                FCAConvert.TempLog("ToDateTimeFromString: Output 2: y(" + sd.Year + "), m(" + sd.Month + "), d(" + sd.Day + "), h(" + sd.Hour + "), mi(" + sd.Minute + "), s(" + sd.Second + ")");
                return sd;
            }

            FCAConvert.TempLog("ToDateTimeFromString: Output: NULL 2");
            return DBMinimumDate;
        }

        public static void TempLog(String str) {
            if (File.Exists("D:\\abcdef.txt")) {
                File.AppendAllText("D:\\abcdef.txt", str + Environment.NewLine);
            }
        }

        public static DateTime ToDateTimeFrom_DDMMYYYY(string strDate) {
            if (string.IsNullOrWhiteSpace(strDate)) {
                return DBMinimumDate;
            }

            try {
                DateTime dt = DBMinimumDate;
                if (DateTime.TryParse(strDate, out dt)) {
                    var dtParts = strDate.Split('/');

                    if (strDate.Contains("-")) {
                        dtParts = strDate.Split('-');
                    }

                    return new DateTime(ToInt32((dtParts[2])), ToInt32((dtParts[1])), ToInt32((dtParts[0])));
                } else {
                    return DBMinimumDate;
                }
            } catch (Exception ex) {
                FCAMessageLogger.LogMessageException("FCAConvert.ToDateTimeFrom_DDMMYYYY(" + strDate + ")", ex);
                return DBMinimumDate;
            }
        }

        public static String FontToString(Font font) {
            string strReturn = string.Empty;
            strReturn = font.FontFamily.Name + "," + font.Size + "," + font.Style.GetHashCode();
            return strReturn;
        }

        public static Font StringToFont(string fontString) {
            if (fontString == null) {
                return null;
            }

            string[] strFontParts = fontString.Split(",".ToCharArray());

            if (strFontParts == null || strFontParts.Length == 0) {
                return null;
            }

            try {
                if (strFontParts.Length == 3) {
                    return new Font(new FontFamily(strFontParts[0]), Tofloat(strFontParts[1]), (FontStyle)ToInt32(strFontParts[2]));
                } else if (strFontParts.Length == 2) {
                    return new Font(strFontParts[0], Tofloat(strFontParts[1]));
                } else if (strFontParts.Length == 1) {
                    return new Font(strFontParts[0], 8);
                }
            } catch (Exception ex) {
                FCAMessageLogger.LogMessageException("FCAConvert.StringToFont", ex);
                return null;
            }

            return null;
        }

        public static String ToDateString(object date) {
            if (date == null) {
                return string.Empty;
            }

            DateTime d = ToDateTime(date);
            if (d == DBMinimumDate || d == DateTime.MinValue) {
                return string.Empty;
            }

            string dt = d.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            return dt;
        }

        public static String ToDateTimeString(object date) {
            if (date == null) {
                return string.Empty;
            }

            DateTime d = ToDateTime(date);
            if (d == DBMinimumDate || d == DateTime.MinValue) {
                return string.Empty;
            }

            string dt = d.ToString(CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern);
            return dt;
        }

        public static string ToABDateTimeString(object date) {
            if (date == null) {
                return string.Empty;
            }

            DateTime d = ToDateTime(date);
            if (d == DBMinimumDate || d == DateTime.MinValue) {
                return string.Empty;
            }

            string dt = d.ToString("yyyy-MM-dd HH:mm:ss");
            return dt;
        }

        public static String ToTimeString(object date) {
            if (date == null) {
                return string.Empty;
            }

            DateTime d = ToDateTime(date);
            if (d == DBMinimumDate || d == DateTime.MinValue) {
                return string.Empty;
            }

            string dt = d.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
            return dt;
        }

        #endregion Conversions

        #region Voucher Related

        public static FCADebitCreditMode GetVoucherDebitCreditMode(FCAMenuMaster VoucherType) {
            switch (VoucherType) {
                case FCAMenuMaster.Et_BankReceipt:
                case FCAMenuMaster.Et_CashReceipt:
                    return FCADebitCreditMode.Cr;

                case FCAMenuMaster.Et_BankPayment:
                case FCAMenuMaster.Et_CashPayment:
                case FCAMenuMaster.Et_PDCIssued:
                    return FCADebitCreditMode.Dr;

                default:
                    int voucherCode = (int)VoucherType;
                    if (voucherCode == 15 || voucherCode == 16) {
                        return FCADebitCreditMode.Dr;
                    }

                    return FCADebitCreditMode.Both;
            }
        }

        #endregion Voucher Related
    }
}
