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

    public partial class LANRERIAConvert : UriTypeConverter {

        #region Enum, Datatables

        /// <summary>
        /// Builds a one-table DataSet for a combo box, with one row per enum name holding an
        /// integer tag and a display text. Names in ExcludeInCombo are matched with the list's
        /// default case-sensitive string comparison. A null enumType returns null instead of an
        /// empty DataSet.
        /// </summary>
        public static DataSet GenerateDataSetForEnum(Type enumType, List<string> ExcludeInCombo = null) {
            var ds = new DataSet();

            var dt = new DataTable();

            // The null check comes after the DataSet and DataTable are created, so those two
            // objects are simply discarded when enumType is null.
            if (enumType == null) {
                return null;
            }

            dt.Columns.Add(FCAGuidConstants.ENUM_TAG_COLUMN_NAME, typeof(int));
            dt.Columns.Add(FCAGuidConstants.ENUM_DISPLAY_COLUMN_NAME, typeof(string));

            // Iterates names rather than values, so two names that share one value each produce
            // their own row.
            foreach (var IName in Enum.GetNames(enumType)) {
                if (ExcludeInCombo != null) {
                    if (ExcludeInCombo.Contains(IName)) {
                        continue; // skip this name
                    }
                }

                // The display text comes from the resource lookup under the "GridContextMenu"
                // group, and the raw enum name is used when the lookup gives back blank text.
                var strName = LANRERIAResourceUtility.GetStringValue(string.Empty, IName, "GridContextMenu");
                // The parsed enum's hash code is stored in the int tag column as the row's numeric
                // key.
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

        /// <summary>
        /// Strips the report, widget and list parameter placeholders out of a query and then puts
        /// companyDBName in place of the company-name placeholder. Both lettered forms (prefix,
        /// underscore, A to Z) and numbered forms (prefix followed directly by 0 to 50) are
        /// removed.
        /// </summary>
        public static string RemoveFCAParams(string query, string companyDBName) {
            string sReturn = query;

            var prms = new List<string>();
            prms.Add("FCA_REPORT_PARAM");
            prms.Add("FCA_WIDGET_PARAM");
            prms.Add("FCA_LIST_PARAM");

            foreach (var param in prms) {
                char j;

                // Lettered suffixes go first, so "FCA_LIST_PARAM_B" is removed as a whole and is
                // never left half-matched by the numbered pass below.
                for (j = 'A'; j <= 'Z'; j++) {
                    sReturn = sReturn.Replace(param + "_" + j.ToString().Trim(), "");
                }

                // Counting down from 50 removes longer numbers before their prefixes.
                // "FCA_REPORT_PARAM12" is removed at k=12; an ascending order would remove
                // "FCA_REPORT_PARAM1" first and leave a stray "2". The loop also stops early once
                // the prefix no longer appears, and a bare prefix with no suffix is left in place.
                int k = 50;

                while (k >= 0 && sReturn.Contains(param)) {
                    sReturn = sReturn.Replace(param + (k).ToString().Trim(), "");
                    k--;
                }
            }

            // This substitution runs after the parameter removal and only once, so each occurrence
            // of the company placeholder takes the given name.
            sReturn = sReturn.Replace("FCA_REPORT_COMPANYNAME", companyDBName);

            return sReturn;
        }

        /// <summary>
        /// Replaces each [Field] token in message with the value of that column from drValues. At
        /// least one row is needed, because the first row's table decides which columns exist. A
        /// token that is not a column name is replaced with an empty string.
        /// </summary>
        public static string ParseMessage(string message, DataRow[] drValues) {
            int startIndex = 0;
            int endIndex = 0;
            string strField = string.Empty;
            string replacingValue = string.Empty;

            // Each pass resolves the first '[' and replaces every copy of that same token, so the
            // loop ends once no bracket pair is left. It can stop early through the break below.
            while (message.Contains('[') && message.Contains(']')) {
                strField = string.Empty;
                replacingValue = string.Empty;
                startIndex = message.IndexOf('[');
                // The ']' search starts at the '[' position, so a ']' that comes before the first
                // '[' is ignored. Text with no ']' after the first '[' ends the loop and leaves
                // the rest untouched.
                endIndex = message.IndexOf(']', startIndex);

                if (endIndex < 0) {
                    break;
                }

                // For "[]" the field stays empty, no column matches it, and the token is removed.
                if (endIndex > startIndex) {
                    strField = message.Substring(startIndex + 1, endIndex - startIndex - 1);
                }

                // DetailString is the one field that gathers values from every row. Two rows
                // holding "a" and "b" give "a,b" after the trailing comma is trimmed.
                if (strField == "DetailString" && drValues[0].Table.Columns.Contains(strField)) {
                    foreach (var dr in drValues) {
                        replacingValue += ToString(dr[strField]) + ",";
                    }

                    if (!string.IsNullOrWhiteSpace(replacingValue)) {
                        // Drops only the final comma added by the loop above.
                        replacingValue = replacingValue.Remove(replacingValue.Length - 1);
                    }
                } else if (drValues[0].Table.Columns.Contains(strField)) {
                    // Date columns are shown with the short date pattern of the current culture.
                    // Other types use the class's ToString helper, and only the first row is used
                    // for them.
                    if (drValues[0].Table.Columns[strField].DataType == typeof(DateTime)) {
                        replacingValue = ToDateTime(drValues[0][strField]).ToShortDateString();
                    } else {
                        replacingValue = ToString(drValues[0][strField]);
                    }
                }

                // Replace swaps every copy of the token at once, so a repeated placeholder is
                // filled in a single pass.
                message = message.Replace("[" + strField + "]", replacingValue);
            }

            return message;
        }

        #endregion Common

        /// <summary>
        /// Maps a document entry type to its stock direction: receipts and returns in are Inward,
        /// issues, dispatches and sales are Outward, and stock-taking, adjustments and BOM
        /// production or disassembly can move either way. Any entry type not listed returns None.
        /// </summary>
        public static LANRERIADocMovement StockInOrOut(LANRERIAMenuMaster EntryType) {
            switch (EntryType) {
                case LANRERIAMenuMaster.Et_SalesReturn:
                case LANRERIAMenuMaster.Et_POSMaterialReceiptAtStore:
                case LANRERIAMenuMaster.Et_PurchaseGRN:
                case LANRERIAMenuMaster.Et_PurchaseInvoice:
                case LANRERIAMenuMaster.Et_InterBranchReceipt:
                case LANRERIAMenuMaster.Et_MaterialReceivedBackFromVendor:
                case LANRERIAMenuMaster.Et_ReceivedAfterReprocess:
                case LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                case LANRERIAMenuMaster.Et_MaterialReceipt:
                case LANRERIAMenuMaster.Et_ReceivedOnApproval:
                case LANRERIAMenuMaster.Et_ApprovalReceivedBack:
                case LANRERIAMenuMaster.Et_MaterialReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_FinishReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_InterDivisionReceipt:
                case LANRERIAMenuMaster.Et_RawMaterialReceivedFromCustomer:
                case LANRERIAMenuMaster.Et_ReceivedForReProcess:
                case LANRERIAMenuMaster.Et_AdminPur_ServiceReceiptNote:
                case LANRERIAMenuMaster.Et_AdminMaterialReceivedBack:
                case LANRERIAMenuMaster.Et_SampleReceipt:
                case LANRERIAMenuMaster.Et_OpeningAsset:
                case LANRERIAMenuMaster.Et_DOAReceiptFromCustomer:
                case LANRERIAMenuMaster.Et_PMMaterialReceivedBackFromSite:
                case LANRERIAMenuMaster.Et_DOAReceiptBackFromPrincipal:
                case LANRERIAMenuMaster.Et_MaterialReceiptFromStore:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteCumGRN:
                case LANRERIAMenuMaster.Et_GRNCumDispatch:
                case LANRERIAMenuMaster.Et_SalesReturnReceiptNote:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteCumSRN:
                case LANRERIAMenuMaster.Et_MobPrdMaterialReceipt:
                case LANRERIAMenuMaster.Et_CRTextPreSRN:
                case LANRERIAMenuMaster.Et_ChmRMReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_ChmFinishReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Con_OpeningStock:
                    return LANRERIADocMovement.Inward;

                case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                case LANRERIAMenuMaster.Et_SalesInvoice:
                case LANRERIAMenuMaster.Et_SalesPOS_Billing:
                case LANRERIAMenuMaster.Et_POSMaterialIssueFromStore:
                case LANRERIAMenuMaster.Et_InterDivisionTransfer:
                case LANRERIAMenuMaster.Et_PurchaseRejectionDispatch:
                case LANRERIAMenuMaster.Et_PurchaseReturn:
                case LANRERIAMenuMaster.Et_InterBranchIssue:
                case LANRERIAMenuMaster.Et_InterBranchTransfer:
                case LANRERIAMenuMaster.Et_MaterialIssueToVendor:
                case LANRERIAMenuMaster.Et_IssueForReProcess:
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionDispatch:
                case LANRERIAMenuMaster.Et_MaterialIssue:
                case LANRERIAMenuMaster.Et_ApprovalReturnBack:
                case LANRERIAMenuMaster.Et_IssueForApproval:
                case LANRERIAMenuMaster.Et_SalesAsset:
                case LANRERIAMenuMaster.Et_InterDivisionIssue:
                case LANRERIAMenuMaster.Et_RMReturnBackToCustomer:
                case LANRERIAMenuMaster.Et_IssueAfterReprocess:
                case LANRERIAMenuMaster.Et_ServiceIssueNoteSIN:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                case LANRERIAMenuMaster.Et_AdminMaterialIssue:
                case LANRERIAMenuMaster.Et_SampleIssue:
                case LANRERIAMenuMaster.Et_InventoryToAsset:
                case LANRERIAMenuMaster.Et_DOAIssueBackToCustomer:
                case LANRERIAMenuMaster.Et_MaterialIssueToProductionFloor:
                case LANRERIAMenuMaster.Et_PMMaterialIssueAtSite:
                case LANRERIAMenuMaster.Et_DOAIssueToPrincipal:
                case LANRERIAMenuMaster.Et_MaterialIssue_Repair:
                case LANRERIAMenuMaster.Et_MaterialConsumption_Repair:
                case LANRERIAMenuMaster.Et_ServiceInvoice_Repair:
                case LANRERIAMenuMaster.Et_AnnualMaintenanceContractRenewal_Repair:
                case LANRERIAMenuMaster.Et_MaterialIssueAtStore:
                case LANRERIAMenuMaster.Et_ConsignmentSalesConfirmation:
                case LANRERIAMenuMaster.Et_CartonRePacking:
                case LANRERIAMenuMaster.Et_MobPrdIssueToKittingArea:
                case LANRERIAMenuMaster.Et_MobPrdIssueToWIP:
                case LANRERIAMenuMaster.Et_MobPrdChildPartTransferToTRC:
                case LANRERIAMenuMaster.Et_MobPrdIssueFromTRC:
                case LANRERIAMenuMaster.Et_PackingAdvice:
                case LANRERIAMenuMaster.Et_GarSneakerRMIssue:
                case LANRERIAMenuMaster.Et_ChmRMIssueToProductionFloor:
                case LANRERIAMenuMaster.Et_PurchaseGRNReturn:
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToLCO:
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToCustomer:
                case LANRERIAMenuMaster.Et_LCOMaterialIssueToVendor:
                    return LANRERIADocMovement.Outward;

                // These documents can raise or lower stock within a single entry, so they are
                // classed as Both.
                case LANRERIAMenuMaster.Et_PhysicalStockTaking:
                case LANRERIAMenuMaster.Et_StockAdjustment:
                case LANRERIAMenuMaster.Et_VendorStockAdjustment:
                case LANRERIAMenuMaster.Et_BOMBasedProduction:
                case LANRERIAMenuMaster.Et_BOMBasedDisAssembling:
                case LANRERIAMenuMaster.Et_CustomerStockAdjustment:
                    return LANRERIADocMovement.Both;

                default:
                    return LANRERIADocMovement.None;
            }
        }
        /// <summary>
        /// Converts a transaction-currency amount to base currency by multiplying by the rate and
        /// rounding to 5 decimals. A zero rate counts as 1, so the amount passes through unchanged:
        /// 100 at rate 82.5 gives 8250, and 100 at rate 0 gives 100.
        /// </summary>
        public static double ToBaseCurrency(double Amount, double ConvRate) {
            const int DECIMAL_PLACE = 5;

            if (ConvRate == 0) {
                ConvRate = 1;
            }

            return ToLANRERIARound(ToDouble(Amount) * ConvRate, DECIMAL_PLACE);
        }

        /// <summary>
        /// Inverse of ToBaseCurrency: divides by the rate and rounds to 5 decimals, so 8250 at rate
        /// 82.5 gives 100. Turning a zero rate into 1 keeps the division from producing infinity.
        /// </summary>
        public static double ToTransCurrency(double Amount, double ConvRate, Guid curID) {
            const int DECIMAL_PLACE = 5;

            if (ConvRate == 0) {
                ConvRate = 1;
            }

            return ToLANRERIARound(ToDouble(Amount) / ConvRate, DECIMAL_PLACE);
        }

        /// <summary>
        /// Converts an item rate to transaction currency. With AsPerCurrency it uses the same
        /// 5-decimal path as ToTransCurrency; otherwise the ItemRateDecimal setting's hash code is
        /// passed as the number of decimal places for rounding.
        /// </summary>
        public static double ToRate(LANRERIAItemRateDecimal ItemRateDecimal, double Amount, double ConvRate, Guid curID) {
            if (ItemRateDecimal == LANRERIAItemRateDecimal.AsPerCurrency) {
                return ToTransCurrency(Amount, ConvRate, curID);
            }

            if (ConvRate == 0) {
                ConvRate = 1;
            }

            return ToLANRERIARound(ToDouble(Amount) / ConvRate, ItemRateDecimal.GetHashCode());
        }

        /// <summary>
        /// Returns an en-US culture whose date/time patterns are replaced with fixed year-first
        /// ones, so formatting with it does not depend on the machine's regional settings. Only the
        /// currency symbol is copied from baseCurrencyFormatInfo; its separators and digit counts
        /// are not used.
        /// </summary>
        public static CultureInfo GetIntegralCulture(NumberFormatInfo baseCurrencyFormatInfo) {
            const string Separator = "/";
            const string ShortTimePattern = "hh:mm";
            const string LongTimePattern = "HH:mm:ss";
            const string ShortDatePattern = "yyyy-MM-dd";
            const string FullDateTimePattern = "yyyy-MM-dd HH:mm:ss";

            // A fresh DateTimeFormatInfo replaces the culture's own date settings completely, so
            // any pattern not set below keeps that object's default value rather than the en-US
            // one.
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

        /// <summary>
        /// Turns a serialized date string into a DateTime. Null or blank input gives DBMinimumDate
        /// with no log entry. An unparseable string, or any non-string object, is logged and also
        /// gives DBMinimumDate, because d still holds its starting value when the catch returns it.
        /// </summary>
        public static DateTime ToSerializeDate(object date) {
            DateTime d = DBMinimumDate;

            try {
                if (date == null || string.IsNullOrWhiteSpace(date.ToString())) {
                    return DBMinimumDate;
                }

                // Convert.ToDateTime parses with the current culture, so the accepted string
                // layout follows the thread's regional settings.
                if (date.GetType() == typeof(string)) {
                    d = Convert.ToDateTime(date);
                    if (d == DateTime.MinValue) {
                        d = DBMinimumDate;
                    }
                } else {
                    // Non-string input is refused on purpose; the exception lands in the catch
                    // below, which logs it.
                    throw new Exception(string.Format("Object of type {0} being casted to DateTime", date.GetType()));
                }
            } catch (Exception ex) {
                LANRERIAMessageLogger.LogMessageException("FCAConvert.ToSerializeDate", ex);
                return d;
            }

            return d;
        }

        #region Data Table <-> Json Conversion

        /// <summary>
        /// Serializes the table with Json.NET's built-in DataTable handling, so the result is an
        /// array with one object per row.
        /// </summary>
        public static string DataTableToJSon(DataTable dataTable) {
            string strReturn;
            strReturn = JsonConvert.SerializeObject(dataTable);

            return strReturn;
        }

        /// <summary>
        /// Returns null for blank input and for any JSON that Json.NET cannot read as a DataTable;
        /// these failures are not logged, unlike JsonToClass.
        /// </summary>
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

        /// <summary>
        /// Serializes with the data-contract JSON serializer using the object's runtime type, so
        /// only members the data-contract rules include are written. Null input gives an empty
        /// string, not "null".
        /// </summary>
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

        /// <summary>
        /// Reverse of ClassToJson for a known target type. Blank input returns null without
        /// logging, while a serializer failure is logged and also returns null, so callers cannot
        /// tell the two apart.
        /// </summary>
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
                LANRERIAMessageLogger.LogMessageException("FCAConvert.JsonToClass", ex);
                return null;
            }

            return obj;
        }
        #endregion Data Table <-> Json Conversion

        #region Byte

        /// <summary>
        /// Makes a 40 by 40 JPEG thumbnail from encoded image bytes. Null or empty input, and bytes
        /// that cannot be decoded as an image, all give null.
        /// </summary>
        public static byte[] ToImageThumbnailArray(byte[] filestream) {
            byte[] bTemp = null;

            if (filestream == null || filestream.Length == 0) {
                return bTemp;
            }

            using (var resizedImage = new MemoryStream()) {
                using (var imgStream = new MemoryStream(filestream)) {
                    try {
                        // The two false arguments turn off embedded color management and
                        // image-data validation when decoding; the abort callback always answers
                        // false, so thumbnail creation is never cancelled.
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

        /// <summary>
        /// Chooses the number format for BaseCurrencyID from the currency definitions and formats
        /// Number with it. An unknown currency falls back to "," grouping, "." decimals and two
        /// digits with no symbol; the show-symbol flag is set, but with an empty symbol nothing
        /// extra appears.
        /// </summary>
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

        /// <summary>
        /// Builds a currency NumberFormatInfo from a currency master record, always using the
        /// default group sizes. A null record gives a new NumberFormatInfo with the framework's
        /// default settings.
        /// </summary>
        public static NumberFormatInfo GetNumberFormatInfo(LANRERIAWebCurrencyMasterInfo curInfo) {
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

        /// <summary>
        /// Formats Number with the given currency record. The symbol is shown by default and hidden
        /// only when a non-null record turns ShowSymbolInAllCurrency off.
        /// </summary>
        public static string ToCurrencyFormat(string Number, LANRERIAWebCurrencyMasterInfo curInfo) {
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
            // The group separator has to go before parsing, so "1,234.50" with a "," separator
            // becomes "1234.50" and parses to 1234.5.
            sValue = sValue.Replace(Number_Format_Info.CurrencyGroupSeparator, "");
            double dblValue = ToDouble(sValue);

            // Formatting a parsed zero loses any sign, so a typed "-0" or "-0.00" keeps its
            // leading minus by having it added back here. Any other negative value carries its
            // sign through the formatting call.
            if (sValue.Trim().StartsWith("-") && dblValue == 0) {
                sValue = "-" + GetFormatedCurrency(dblValue, Number_Format_Info, false, false, false, true, ShowSymbolInAllControls);
            } else {
                sValue = GetFormatedCurrency(dblValue, Number_Format_Info, false, false, false, true, ShowSymbolInAllControls);
            }

            return sValue;
        }

        /// <summary>
        /// Formats a value as currency with a private copy of numberFormatInfo. The symbol is
        /// dropped when bAddSymbol is false, or when the value is neither a header nor allowed to
        /// show the symbol in all controls. Debit/credit mode replaces the minus sign with trailing
        /// Currency_Debit and Currency_Credit markers.
        /// </summary>
        public static string GetFormatedCurrency(double dblvalue, NumberFormatInfo numberFormatInfo, bool bIsHeader, bool bUseDebitCredit = false, bool bAddSpaceAfterCurrencySymbol = false, bool bAddSymbol = true, bool ShowSymbolInAllControls = false) {
            string sValue = string.Empty;
            // Cloning keeps the symbol, sign and pattern changes below from leaking into the
            // caller's shared format object.
            numberFormatInfo = (NumberFormatInfo)numberFormatInfo.Clone();

            if (bAddSpaceAfterCurrencySymbol) {
                numberFormatInfo.CurrencySymbol = numberFormatInfo.CurrencySymbol + " ";
            }

            if ((!ShowSymbolInAllControls && !bIsHeader) || !bAddSymbol) {
                numberFormatInfo.CurrencySymbol = string.Empty;
            }

            // Negative pattern 1 places the minus sign before the symbol and number, for example
            // -1,234.50 with an empty symbol.
            if (!bUseDebitCredit) {
                numberFormatInfo.CurrencyNegativePattern = 1;
                sValue = string.Format(numberFormatInfo, "{0:C}", dblvalue);
            } else {
                numberFormatInfo.CurrencyNegativePattern = 3;
                numberFormatInfo.NegativeSign = Currency_Debit;
                numberFormatInfo.PositiveSign = Currency_Credit;
                sValue = string.Format(numberFormatInfo, "{0:C}", dblvalue);

                // The currency format writes no sign for non-negative values, so the credit marker
                // is appended by hand, and zero counts as a credit.
                if (dblvalue >= 0) {
                    sValue = sValue + numberFormatInfo.PositiveSign;
                }
            }

            return sValue;
        }

        /// <summary>
        /// Returns the item master categories that a document may use. Sales assets and the
        /// packing-material requirement document are fixed cases. Every other document reads
        /// AllowedItemCategory, a ';'-separated list of numeric item-category codes. A blank list
        /// gives an empty result.
        /// </summary>
        public static List<LANRERIAItemMasterCategory> GetItemMasterCategoryForDocument(LANRERIAMenuMaster entryType, string AllowedItemCategory) {
            var CatToConsider = new List<LANRERIAItemMasterCategory>();

            // These two entry types ignore AllowedItemCategory completely.
            if (entryType == LANRERIAMenuMaster.Et_SalesAsset) {
                // allow all types of Assets
                CatToConsider.Add(LANRERIAItemMasterCategory.BusinessAsset);
                CatToConsider.Add(LANRERIAItemMasterCategory.AdminAsset);
                return CatToConsider;
            }

            if (entryType == LANRERIAMenuMaster.Et_GarSSneakerPackingMaterialRequirement) {
                CatToConsider.Add(LANRERIAItemMasterCategory.PackingMaterial);
                return CatToConsider;
            }

            if (string.IsNullOrWhiteSpace(AllowedItemCategory)) {
                return new List<LANRERIAItemMasterCategory>();
            }

            // Each token is turned into an integer and cast to LANRERIAItemCategory. Codes that
            // match no case below add nothing, and the result can hold duplicates.
            string[] ItemCat = AllowedItemCategory.Split(";".ToCharArray());

            foreach (var category in ItemCat) {
                switch ((LANRERIAItemCategory)LANRERIAConvert.ToInt32(category)) {
                    case LANRERIAItemCategory.FinishProduct:
                        CatToConsider.Add(LANRERIAItemMasterCategory.FinishProduct);
                        break;

                    case LANRERIAItemCategory.BusinessArticleOtherThanFinish:
                        CatToConsider.Add(LANRERIAItemMasterCategory.CapitalGoods);
                        CatToConsider.Add(LANRERIAItemMasterCategory.PackingMaterial);
                        CatToConsider.Add(LANRERIAItemMasterCategory.RawMaterial);
                        CatToConsider.Add(LANRERIAItemMasterCategory.SemiFinish);
                        CatToConsider.Add(LANRERIAItemMasterCategory.Scrap);
                        CatToConsider.Add(LANRERIAItemMasterCategory.Stores_Spares);
                        CatToConsider.Add(LANRERIAItemMasterCategory.Trading);
                        CatToConsider.Add(LANRERIAItemMasterCategory.Wastage);
                        break;

                    // Each of the three service kinds also adds ServiceCommon, so a list naming
                    // both ServiceCustomer and ServiceVendor contains ServiceCommon twice.
                    case LANRERIAItemCategory.ServiceCustomer:
                        CatToConsider.Add(LANRERIAItemMasterCategory.ServiceCustomer);
                        CatToConsider.Add(LANRERIAItemMasterCategory.ServiceCommon);
                        break;

                    case LANRERIAItemCategory.ServiceVendor:
                        CatToConsider.Add(LANRERIAItemMasterCategory.ServiceVendor);
                        CatToConsider.Add(LANRERIAItemMasterCategory.ServiceCommon);
                        break;

                    case LANRERIAItemCategory.ServiceProduction:
                        CatToConsider.Add(LANRERIAItemMasterCategory.ServiceProduction);
                        CatToConsider.Add(LANRERIAItemMasterCategory.ServiceCommon);
                        break;

                    case LANRERIAItemCategory.BusinessAsset:
                        CatToConsider.Add(LANRERIAItemMasterCategory.BusinessAsset);
                        break;

                    case LANRERIAItemCategory.AdminArticles:
                        CatToConsider.Add(LANRERIAItemMasterCategory.AdminInventory);
                        CatToConsider.Add(LANRERIAItemMasterCategory.AdminNonInventory);
                        CatToConsider.Add(LANRERIAItemMasterCategory.AdminService);
                        CatToConsider.Add(LANRERIAItemMasterCategory.AdminNone);
                        break;

                    case LANRERIAItemCategory.AdminAsset:
                        CatToConsider.Add(LANRERIAItemMasterCategory.AdminAsset);
                        break;

                    case LANRERIAItemCategory.GiftVoucher:
                        CatToConsider.Add(LANRERIAItemMasterCategory.GiftVoucher);
                        CatToConsider.Add(LANRERIAItemMasterCategory.PrepaidCard);
                        break;
                }
            }

            return CatToConsider;
        }

        /// <summary>
        /// Formats a quantity with the decimal digits defined for its unit. An empty unit ID gives
        /// an empty string, and a unit with no definition is formatted with 0 decimal digits.
        /// </summary>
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

        /// <summary>
        /// Main date conversion used by the string formatters. DateTime values lose their Kind and
        /// strings go through ToDateTimeFromString. Null, DBNull, DateTime.MinValue and any failure
        /// become DBMinimumDate, and failures are also logged.
        /// </summary>
        public static DateTime ToDateTime(object date) {
            DateTime d = DBMinimumDate;

            try {
                if (date == null || date == DBNull.Value) {
                    return DBMinimumDate;
                }

                if (date.GetType() == typeof(DateTime)) {
                    d = Convert.ToDateTime(date);
                    // Setting the Kind to Unspecified keeps later comparisons and serialization
                    // from treating the value as local or UTC time.
                    d = DateTime.SpecifyKind(d, DateTimeKind.Unspecified);
                    if (d == DateTime.MinValue) {
                        d = DBMinimumDate;
                    }
                } else if (date.GetType() == typeof(string)) {
                    d = LANRERIAConvert.ToDateTimeFromString(ToString(date));
                } else {
                    // Types other than DateTime and string, numbers for example, are refused,
                    // logged, and return DBMinimumDate.
                    throw new Exception(string.Format("Object of type {0} being casted to DateTime", date.GetType()));
                }
            } catch (Exception ex) {
                LANRERIAMessageLogger.LogMessageException("FCAConvert.ToDateTime", ex);
                return d;
            }

            return d;
        }

        /// <summary>
        /// Formats a date as two-digit day, two-digit month and four-digit year separated by
        /// dashes, regardless of culture. Dates that cannot be converted, or that equal
        /// DBMinimumDate or DateTime.MinValue, give an empty string.
        /// </summary>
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

        /// <summary>
        /// Parses a date string in three stages. A 19-character string with dashes whose first part
        /// is 1000 or more is read by position as year-month-day then hours:minutes:seconds; a
        /// 19-character string with slashes is read by position as day/month/year then time;
        /// anything else goes to DateTime.TryParse with the current culture. Blank or unparseable
        /// input gives DBMinimumDate, and each step is written through TempLog.
        /// </summary>
        public static DateTime ToDateTimeFromString(string strDate) {
            LANRERIAConvert.TempLog("ToDateTimeFromString: Input: " + strDate);
            DateTime sd = DBMinimumDate;

            if (string.IsNullOrWhiteSpace(strDate)) {
                LANRERIAConvert.TempLog("ToDateTimeFromString: Output: NULL 1");
                return sd;
            }

            // The length check of 19 matches exactly "yyyy-MM-dd HH:mm:ss", the layout
            // ToABDateTimeString writes, so that layout reads back the same way whatever the
            // culture.
            if (strDate.Contains("-") && strDate.Length == 19) {
                string[] ss = strDate.Split("-".ToCharArray());

                // A first dash-separated part below 1000 means the string does not start with a
                // year, so it skips this branch and falls through to TryParse.
                if (LANRERIAConvert.ToInt32(ss[0]) >= 1000) {
                    string LeftPart = LANRERIAConvert.LeftString(strDate, 10);
                    string[] DateParts = LeftPart.Split("-".ToCharArray());
                    int y = LANRERIAConvert.ToInt32(DateParts[0]);
                    int m = LANRERIAConvert.ToInt32(DateParts[1]);
                    int d = LANRERIAConvert.ToInt32(DateParts[2]);

                    string RightPart = LANRERIAConvert.RightString(strDate, 8);
                    string[] TimeParts = RightPart.Split(":".ToCharArray());
                    int hh = LANRERIAConvert.ToInt32(TimeParts[0]);
                    int mm = LANRERIAConvert.ToInt32(TimeParts[1]);
                    int ss1 = LANRERIAConvert.ToInt32(TimeParts[2]);

                    LANRERIAConvert.TempLog("ToDateTimeFromString: Output 1: y(" + y + "), m(" + m + "), d(" + d + "), h(" + hh + "), mi(" + mm + "), s(" + ss1 + ")");
                    return new DateTime(y, m, d, hh, mm, ss1);
                }
            } else if (strDate.Contains("/") && strDate.Length == 19) {
                string LeftPart = LANRERIAConvert.LeftString(strDate, 10);
                string[] DateParts = LeftPart.Split("/".ToCharArray());
                int d = LANRERIAConvert.ToInt32(DateParts[0]);
                int m = LANRERIAConvert.ToInt32(DateParts[1]);
                int y = LANRERIAConvert.ToInt32(DateParts[2]);

                string RightPart = LANRERIAConvert.RightString(strDate, 8);
                string[] TimeParts = RightPart.Split(":".ToCharArray());
                int hh = LANRERIAConvert.ToInt32(TimeParts[0]);
                int mm = LANRERIAConvert.ToInt32(TimeParts[1]);
                int ss1 = LANRERIAConvert.ToInt32(TimeParts[2]);

                LANRERIAConvert.TempLog("ToDateTimeFromString: Output 3: y(" + y + "), m(" + m + "), d(" + d + "), h(" + hh + "), mi(" + mm + "), s(" + ss1 + ")");
                return new DateTime((y), (m), (d), (hh), (mm), (ss1));
            }

            // TryParse does not throw on bad text; a failed parse leaves bOutput false, and
            // DBMinimumDate is returned below.
            bool bOutput = false;
            try {
                bOutput = DateTime.TryParse(strDate, out sd);
            } catch (Exception) {
                bOutput = false;
            }

            if (bOutput)
            {
                LANRERIAConvert.TempLog("ToDateTimeFromString: Output 2: y(" + sd.Year + "), m(" + sd.Month + "), d(" + sd.Day + "), h(" + sd.Hour + "), mi(" + sd.Minute + "), s(" + sd.Second + ")");
                return sd;
            }

            LANRERIAConvert.TempLog("ToDateTimeFromString: Output: NULL 2");
            return DBMinimumDate;
        }

        /// <summary>
        /// Diagnostic trace: appends the line to a fixed file only if that file already exists,
        /// otherwise it does nothing.
        /// </summary>
        public static void TempLog(String str) {
            if (File.Exists("D:\\abcdef.txt")) {
                File.AppendAllText("D:\\abcdef.txt", str + Environment.NewLine);
            }
        }

        /// <summary>
        /// Reads a day-first date such as dd/MM/yyyy or dd-MM-yyyy. DateTime.TryParse under the
        /// current culture first decides whether the string is accepted at all. The parts are then
        /// rebuilt day-first, and any failure gives DBMinimumDate.
        /// </summary>
        public static DateTime ToDateTimeFrom_DDMMYYYY(string strDate) {
            if (string.IsNullOrWhiteSpace(strDate)) {
                return DBMinimumDate;
            }

            try {
                DateTime dt = DBMinimumDate;
                // The parsed value dt itself is not returned; the date is rebuilt from the split
                // parts, so the day-first order wins over the culture's own order.
                if (DateTime.TryParse(strDate, out dt)) {
                    var dtParts = strDate.Split('/');

                    if (strDate.Contains("-")) {
                        dtParts = strDate.Split('-');
                    }

                    // Parts are used as [2]=year, [1]=month, [0]=day. If the string uses dashes,
                    // that split replaces the slash split.
                    return new DateTime(ToInt32((dtParts[2])), ToInt32((dtParts[1])), ToInt32((dtParts[0])));
                } else {
                    return DBMinimumDate;
                }
            } catch (Exception ex) {
                LANRERIAMessageLogger.LogMessageException("FCAConvert.ToDateTimeFrom_DDMMYYYY(" + strDate + ")", ex);
                return DBMinimumDate;
            }
        }

        /// <summary>
        /// Serializes a font as "family,size,style": the size is written with invariant culture so
        /// the decimal point is always '.', and the style is written as the FontStyle hash code.
        /// StringToFont reads this same layout back.
        /// </summary>
        public static String FontToString(Font font) {
            string strReturn = string.Empty;
            strReturn = font.FontFamily.Name + "," + font.Size.ToString(CultureInfo.InvariantCulture) + "," + font.Style.GetHashCode();
            return strReturn;
        }

        /// <summary>
        /// Reverse of FontToString. Three parts give family, size and style, two give family and
        /// size, and one gives the family at size 8. More than three parts, or any construction
        /// error, gives null, for example "Family,9.75,1" gives size 9.75 with style 1.
        /// </summary>
        public static Font StringToFont(string fontString) {
            if (fontString == null) {
                return null;
            }

            string[] strFontParts = fontString.Split(",".ToCharArray());

            if (strFontParts == null || strFontParts.Length == 0) {
                return null;
            }

            try {
                // Size is parsed with invariant culture to match FontToString, so "9.75" reads the
                // same under a comma-decimal culture.
                if (strFontParts.Length == 3) {
                    return new Font(new FontFamily(strFontParts[0]), float.Parse(strFontParts[1], CultureInfo.InvariantCulture), (FontStyle)ToInt32(strFontParts[2]));
                } else if (strFontParts.Length == 2) {
                    return new Font(strFontParts[0], float.Parse(strFontParts[1], CultureInfo.InvariantCulture));
                } else if (strFontParts.Length == 1) {
                    return new Font(strFontParts[0], 8);
                }
            } catch (Exception ex) {
                LANRERIAMessageLogger.LogMessageException("FCAConvert.StringToFont", ex);
                return null;
            }

            return null;
        }

        /// <summary>
        /// Formats a date with the current culture's short date pattern, or gives an empty string
        /// for values ToDateTime maps to DBMinimumDate.
        /// </summary>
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

        /// <summary>
        /// Writes the fixed year-first 19-character layout that ToDateTimeFromString parses by
        /// position, which makes it the form to use when a date has to come back in as a string.
        /// Minimum dates give an empty string.
        /// </summary>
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

        /// <summary>
        /// Formats only the time part with the current culture's short time pattern, and gives an
        /// empty string for minimum dates.
        /// </summary>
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

        /// <summary>
        /// Gives the debit/credit side for a voucher type: bank and cash receipts are credit; bank
        /// and cash payments and issued PDCs are debit.
        /// </summary>
        public static LANRERIADebitCreditMode GetVoucherDebitCreditMode(LANRERIAMenuMaster VoucherType) {
            switch (VoucherType) {
                case LANRERIAMenuMaster.Et_BankReceipt:
                case LANRERIAMenuMaster.Et_CashReceipt:
                    return LANRERIADebitCreditMode.Cr;

                case LANRERIAMenuMaster.Et_BankPayment:
                case LANRERIAMenuMaster.Et_CashPayment:
                case LANRERIAMenuMaster.Et_PDCIssued:
                    return LANRERIADebitCreditMode.Dr;

                default:
                    // Apart from the named cases, voucher types whose integer code is 15 or 16
                    // also count as debit, and every other type gives Both.
                    int voucherCode = (int)VoucherType;
                    if (voucherCode == 15 || voucherCode == 16) {
                        return LANRERIADebitCreditMode.Dr;
                    }

                    return LANRERIADebitCreditMode.Both;
            }
        }

        #endregion Voucher Related
    }
}
