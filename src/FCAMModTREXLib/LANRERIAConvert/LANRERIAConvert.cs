/*
 * Static helpers that map voucher, control, master-list, document and report-view enum values to
 * debit/credit sides, control kinds, list types and viewer names. They also convert data between
 * rows, images, objects, strings, integers and Base64. None of the methods writes a field. Several
 * pass values through the class's ToString(object), so a null arrives as an empty string. Most
 * converters catch every exception, log the ones they catch through LANRERIAMessageLogger except
 * ToGSPDateTime, and return a fallback such as null, 0 or an empty string instead of throwing. The
 * two GetReportComboItems overloads are a pair: one writes the bracketed "[name|id]" text and the
 * other parses it back into IDName items.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
namespace ObmeNia
{
    public partial class LANRERIAConvert : UriTypeConverter
    {
        /// <summary>
        /// Picks the side the party account takes for an inventory voucher type. Only the types in
        /// the second case group give Cr. The first group and every unlisted type, including any
        /// new enum member, give Dr. So to move a voucher to credit it must be added to the Cr
        /// group, and listing it under Dr changes nothing in the result.
        /// </summary>
        public static LANRERIADebitCreditMode GetPartyDebitCreditForInventoryVouchers(LANRERIAMenuMaster VoucherType)
        {
            switch (VoucherType)
            {
                case LANRERIAMenuMaster.Et_SalesJournal:
                case LANRERIAMenuMaster.Et_SalesDebitNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseDebitNoteJournal:
                case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                case LANRERIAMenuMaster.Et_SalesInvoice:
                case LANRERIAMenuMaster.Et_SalesDebitNote:
                case LANRERIAMenuMaster.Et_SalesPOS_Billing:
                case LANRERIAMenuMaster.Et_CommercialInvoice_Export:
                case LANRERIAMenuMaster.Et_InterDivisionTransfer:
                case LANRERIAMenuMaster.Et_PurchaseQCRejectionNote:
                case LANRERIAMenuMaster.Et_PurchaseRejectionDispatch:
                case LANRERIAMenuMaster.Et_PurchaseDebitNote:
                case LANRERIAMenuMaster.Et_PurchaseReturn:
                case LANRERIAMenuMaster.Et_InterBranchIssue:
                case LANRERIAMenuMaster.Et_InterBranchTransfer:
                case LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn:
                case LANRERIAMenuMaster.Et_ApprovalReceivedBack:
                case LANRERIAMenuMaster.Et_IssueForApproval:
                case LANRERIAMenuMaster.Et_SalesAsset:
                case LANRERIAMenuMaster.Et_InterDivisionIssue:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                case LANRERIAMenuMaster.Et_SampleIssue:
                case LANRERIAMenuMaster.Et_SalesPOS_CashCollection:
                case LANRERIAMenuMaster.Et_TransporterBill:
                case LANRERIAMenuMaster.Et_ServiceInvoice_Repair:
                case LANRERIAMenuMaster.Et_AnnualMaintenanceContractRenewal_Repair:
                case LANRERIAMenuMaster.Et_POSOrderBooking:
                case LANRERIAMenuMaster.Et_PackingAdvice:
                case LANRERIAMenuMaster.Et_SalesReturnReceiptNote:
                case LANRERIAMenuMaster.Et_TempSalesInvoice:
                    return LANRERIADebitCreditMode.Dr;

                case LANRERIAMenuMaster.Et_SalesCreditNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseJournal:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteJournal:
                case LANRERIAMenuMaster.Et_SalesCreditNote:
                case LANRERIAMenuMaster.Et_SalesReturn:
                case LANRERIAMenuMaster.Et_PurchaseGRN:
                case LANRERIAMenuMaster.Et_PurchaseInvoice:
                case LANRERIAMenuMaster.Et_PurchaseCreditNote:
                case LANRERIAMenuMaster.Et_InterBranchReceipt:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                case LANRERIAMenuMaster.Et_ReceivedOnApproval:
                case LANRERIAMenuMaster.Et_ApprovalReturnBack:
                case LANRERIAMenuMaster.Et_InterDivisionReceipt:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteServiceOut:
                case LANRERIAMenuMaster.Et_SampleReceipt:
                // These two cases match enum values by their raw numbers rather than by member
                // names; they return Cr like the named cases around them.
                case (LANRERIAMenuMaster)350:
                case (LANRERIAMenuMaster)351:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteCumSRN:
                    return LANRERIADebitCreditMode.Cr;

                default:
                    return LANRERIADebitCreditMode.Dr;
            }
        }

        /// <summary>
        /// Return dataset created with all the datarow passed.
        /// </summary>
        /// <param name="dataRows">Array of DataRow</param>
        /// <returns></returns>
        public static DataSet RowsToDataSet(DataRow[] dataRows)
        {
            if (dataRows == null || dataRows.Length == 0)
                return null;

            DataSet dataSet = new DataSet("RowToDataSet");

            DataTable newTable = new DataTable("Table");

            // The schema comes from dataRows[0] alone. Rows from another table are still imported
            // by matching column names, and any column they lack stays at its default.
            foreach (DataColumn dc in dataRows[0].Table.Columns)
            {
                newTable.Columns.Add(dc.ColumnName, dc.DataType);
            }

            for (int i = 0; i < dataRows.Length; i++)
            {
                // ImportRow copies the row's current and original values and its RowState, so a
                // Modified or Added row stays that way in the new table instead of becoming
                // Unchanged.
                newTable.ImportRow(dataRows[i]);
            }

            dataSet.Tables.Add(newTable);

            return dataSet;
        }

        /// <summary>
        /// Convert Image to ByteArray, return byte[]
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static byte[] ImageToByteArray(Image img)
        {
            try
            {
                if (img == null)
                    return null;

                using (MemoryStream ms = new MemoryStream())
                {
                    // An image built in memory reports MemoryBmp as its raw format, which has no
                    // encoder, so it is written as PNG instead. A bitmap loaded from a JPEG file
                    // keeps JPEG.
                    img.Save(ms, img.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : img.RawFormat);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ImageToByteArray", ex);
                return null;
            }
        }

        /// <summary>
        /// Convert object to ByteArray, return byte[]
        /// </summary>
        /// <param name="objData"></param>
        /// <returns></returns>
        public static byte[] ObjectToByteArray(object objData)
        {
            try
            {
                if (objData == null)
                    return null;

                BinaryFormatter bf = new BinaryFormatter();
                using (MemoryStream ms = new MemoryStream())
                {
                    bf.Serialize(ms, objData);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ObjectToByteArray", ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the enum member name for enumValue, optionally passed through
        /// LANRERIAResourceUtility.GetStringValue with the Data string type. A null type, a null
        /// value, or a value whose text is blank gives an empty string.
        /// </summary>
        public static string ToEnumStringValue(Type enumtype, object enumValue, bool WithConversion = false)
        {
            string enumString = string.Empty;
            try
            {
                // ToString here resolves to this class's static ToString(object), so a null or
                // DBNull value reads as an empty string and returns early.
                if (enumtype == null || enumValue == null || string.IsNullOrWhiteSpace(ToString(enumValue)))
                    return enumString;

                // Enum.GetName returns null when the value is not defined in the enum, and without
                // conversion that null is returned as is. It throws ArgumentException when the
                // value is neither of enumtype nor of its underlying type; the catch then returns
                // the still-empty string.
                enumString = Enum.GetName(enumtype, enumValue);
                if (WithConversion)
                {
                    enumString = LANRERIAResourceUtility.GetStringValue(string.Empty, enumString, StringType.Data.ToString());
                }

                return enumString;
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToEnumStringValue", ex);
                return enumString;
            }
        }

        /// <summary>
        /// Convert string to int.
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static int ToInt(string strInput)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(strInput))
                    return 0;

                // Convert.ToInt32(string) parses with the current culture and accepts an optional
                // sign and surrounding whitespace, so " -42 " gives -42.
                return Convert.ToInt32(strInput);

            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToInt", ex);
                return 0;
            }
        }

        /// <summary>
        /// Convert double <paramref name="dlbInput"/> to int.
        /// </summary>
        /// <param name="dlbInput"></param>
        /// <returns></returns>
        public static int ToInt(double dlbInput)
        {
            try
            {
                return Convert.ToInt32(dlbInput);
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToInt", ex);
                return 0;
            }
        }

        /// <summary>
        /// Convert object <paramref name="dcObject"/> to int.
        /// </summary>
        /// <param name="dcObject"></param>
        /// <returns></returns>
        public static int ToInt(object dcObject)
        {
            if (dcObject != null)
                return ToInt(dcObject.ToString());
            return 0;
        }

        /// <summary>
        /// Maps true to 1 and false to 0, the reverse of what ToYesNo(int) reads.
        /// </summary>
        public static int ToInt32(bool boolvalue)
        {
            return (boolvalue ? 1 : 0);
        }
        public static LANRERIAYesNo ToYesNo(bool boolvalue)
        {
            return (boolvalue ? LANRERIAYesNo.Yes : LANRERIAYesNo.No);
        }

        /// <summary>
        /// Only exactly 1 counts as Yes; 0, 2 and -1 all give No.
        /// </summary>
        public static LANRERIAYesNo ToYesNo(int intvalue)
        {
            return (intvalue == 1 ? LANRERIAYesNo.Yes : LANRERIAYesNo.No);
        }

        /// <summary>
        /// Double the apostrophes and remove the double quotes in the string and return new string
        /// <param name="value"></param>
        /// </summary>
        /// <returns></returns>
        public static string RemoveSpecialSymbols(object value)
        {
            return ToString(value).Replace("'", "''").Replace("\"", "");
        }

        /// <summary>
        /// Replace doubled apostrophes with a single apostrophe and return new string
        /// <param name="value"></param>
        /// </summary>
        /// <returns></returns>
        public static string RemoveDoubleApostrophy(object value)
        {
            return ToString(value).Replace("''", "'");
        }

        /// <summary>
        /// Formats a DateTime value as dd-MM-yyyy, so the 5th of March 2021 gives "05-03-2021". A
        /// null input returns DBMinimumDate in the current culture's default format without any
        /// replacement. Any other type, or a failure inside the try, falls through to that minimum
        /// date with '/' replaced by '-'. The result's shape therefore differs by path.
        /// </summary>
        public static string ToGSPDateTime(object objdate)
        {
            DateTime MinDate = LANRERIAConvert.DBMinimumDate;
            try
            {
                if (objdate == null)
                    return MinDate.ToString();

                // The check compares exact runtime types, so only a boxed DateTime reaches the
                // formatted branch; a date held as a string falls through to the minimum date.
                if (objdate.GetType() == typeof(DateTime))
                    return LANRERIAConvert.ToDateTime(objdate).ToString("dd-MM-yyyy");
            }
            catch
            {
            }
            return MinDate.ToString().Replace("/", "-");
        }
        /// <summary>
        /// Null gives an empty string, and so does an empty array. The bytes 1, 2, 3 encode to
        /// "AQID".
        /// </summary>
        public static string ToBase64String(byte[] data)
        {
            if (data == null)
                return string.Empty;

            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// True for the six sales and purchase journal and note-journal types plus the clearing and
        /// forwarding invoice, and false for every other voucher type.
        /// </summary>
        public static bool IsSPJVoucher(LANRERIAMenuMaster VType)
        {
            if (VType == LANRERIAMenuMaster.Et_SalesJournal || VType == LANRERIAMenuMaster.Et_SalesDebitNoteJournal || VType == LANRERIAMenuMaster.Et_SalesCreditNoteJournal ||
                VType == LANRERIAMenuMaster.Et_PurchaseJournal || VType == LANRERIAMenuMaster.Et_PurchaseDebitNoteJournal || VType == LANRERIAMenuMaster.Et_PurchaseCreditNoteJournal || VType == LANRERIAMenuMaster.Et_ClearingAndForwardingInvoice)
                return true;
            return false;
        }
        /// <summary>
        /// Only the names in the first two groups change the result, giving TextList or Date. The
        /// Textbox group and every unlisted name, including any new enum member, fall through to
        /// Textbox.
        /// </summary>
        public static LANRERIAControlType GetControlType(LANRERIAControlNames Name)
        {
            switch (Name)
            {
                case LANRERIAControlNames.Division:
                case LANRERIAControlNames.Branch:
                case LANRERIAControlNames.Warehouse:
                case LANRERIAControlNames.Division2:
                case LANRERIAControlNames.Branch2:
                case LANRERIAControlNames.Warehouse2:
                case LANRERIAControlNames.Party:
                case LANRERIAControlNames.SubParty:
                case LANRERIAControlNames.ClassificationCode:
                case LANRERIAControlNames.Currency:
                case LANRERIAControlNames.Logistic_DispatchMode:
                    return LANRERIAControlType.TextList;

                case LANRERIAControlNames.VoucherDate:
                case LANRERIAControlNames.PartyReferenceDate:
                case LANRERIAControlNames.Logistic_EwayBillDate:
                    return LANRERIAControlType.Date;

                case LANRERIAControlNames.PartyReferenceNo:
                case LANRERIAControlNames.ConversionRate:
                case LANRERIAControlNames.Narration:
                case LANRERIAControlNames.PartyInfo_Address:
                case LANRERIAControlNames.Logistic_Destination:
                case LANRERIAControlNames.Logistic_DocumentThrough:
                case LANRERIAControlNames.Logistic_Transpoter:
                case LANRERIAControlNames.Logistic_TranspotationCharges:
                case LANRERIAControlNames.Logistic_TransportAmount:
                case LANRERIAControlNames.Logistic_VehicleEntryNo:
                case LANRERIAControlNames.Logistic_VehicleNo:
                case LANRERIAControlNames.Logistic_VehicalCategory:
                case LANRERIAControlNames.Logistic_DeliveryPriority:
                case LANRERIAControlNames.Logistic_Distance:
                case LANRERIAControlNames.Logistic_EwayBillNo:
                case LANRERIAControlNames.Logistic_MarineInsuranceNo:
                case LANRERIAControlNames.Logistic_PortOfLoading:
                case LANRERIAControlNames.Logistic_PortOfDistance:
                case LANRERIAControlNames.Logistic_VolumeWeight:
                case LANRERIAControlNames.Logistic_TotalGrossWeight:
                case LANRERIAControlNames.Logistic_TotalNetWeight:
                case LANRERIAControlNames.Logistic_LicenseNo:
                    return LANRERIAControlType.Textbox;
            }
            return LANRERIAControlType.Textbox;
        }

        /// <summary>
        /// This method used to determine whether inactive criteria has to applied against the master list type.
        /// </summary>
        public static bool ApplyInactiveCrit(LANRERIAMasterListType masterListType)
        {
            // GetHashCode on an int-backed enum returns its numeric value. Any list type numbered
            // 1000 or above therefore skips the inactive criterion, and so do all the types named
            // in the exclusions. A type numbered below 1000 and not named here returns true.
            return masterListType.GetHashCode() < 1000 &&
                masterListType != LANRERIAMasterListType.FltUserMaster &&
                masterListType != LANRERIAMasterListType.fltUserGroupMaster &&
                masterListType != LANRERIAMasterListType.fltMenuObject &&
                masterListType != LANRERIAMasterListType.FltAuthorizationGroup &&
                masterListType != LANRERIAMasterListType.fltProjectSite &&
                masterListType != LANRERIAMasterListType.fltPickAndPack &&
                masterListType != LANRERIAMasterListType.fltTargetTemplate &&
                masterListType != LANRERIAMasterListType.fltWorkOrder &&
                masterListType != LANRERIAMasterListType.fltBenificiery &&
                masterListType != LANRERIAMasterListType.fltItemUniqueSerialNo &&
                masterListType != LANRERIAMasterListType.fltItemUniqueSerialNo_WD &&
                masterListType != LANRERIAMasterListType.fltJewelryLotNoForReport &&
                masterListType != LANRERIAMasterListType.fltAutoReplenishmentTemplate &&
                masterListType != LANRERIAMasterListType.fltKeyRatioMaster &&
                masterListType != LANRERIAMasterListType.fltRE_Booking &&
                masterListType != LANRERIAMasterListType.fltStateISID &&
                masterListType != LANRERIAMasterListType.fltSalesmanAgentCommissionTemplate &&
                masterListType != LANRERIAMasterListType.fltBillOfMaterial &&
                masterListType != LANRERIAMasterListType.fltPostingType &&
                masterListType != LANRERIAMasterListType.fltWDReelType &&
                masterListType != LANRERIAMasterListType.fltGSTNo &&
                masterListType != LANRERIAMasterListType.fltMessageTemplate &&
                masterListType != LANRERIAMasterListType.fltReportQuery &&
                masterListType != LANRERIAMasterListType.fltDocReportQuery &&
                masterListType != LANRERIAMasterListType.fltExcelFormat &&
                masterListType != LANRERIAMasterListType.fltSalesTeamGroup &&
                masterListType != LANRERIAMasterListType.fltBenificiery &&
                masterListType != LANRERIAMasterListType.fltMarineInsurance &&
                masterListType != LANRERIAMasterListType.fltPickAddress;

        }

        /// <summary>
        /// Adds every entry of dic2 into dic1 in place. Dictionary.Add throws ArgumentException
        /// when dic1 already has the key, and the entries copied before it remain in dic1. A null
        /// dic2 throws before any entry is copied.
        /// </summary>
        public static void AppendControlDictionary(Dictionary<LANRERIAControlNames, string> dic1, Dictionary<LANRERIAControlNames, string> dic2)
        {
            foreach (LANRERIAControlNames key in dic2.Keys)
            {
                dic1.Add(key, dic2[key]);
            }
        }

        /// <summary>
        /// Only double, int and byte count as Numeric, so a column of type decimal, long or float
        /// is reported as String. Guid and DateTime map to their own kinds, and everything else,
        /// string included, ends up as String.
        /// </summary>
        public static LANRERIADataReportColumnDataType GetDBColumnDataType(Type DataType)
        {
            if (DataType == typeof(double) || DataType == typeof(int) || DataType == typeof(byte))
                return LANRERIADataReportColumnDataType.Numeric;
            else if (DataType == typeof(Guid))
                return LANRERIADataReportColumnDataType.Guid;
            else if (DataType == typeof(DateTime))
                return LANRERIADataReportColumnDataType.Date;
            else if (DataType == typeof(string))
                return LANRERIADataReportColumnDataType.String;
            else
                return LANRERIADataReportColumnDataType.String;
        }

        /// <summary>
        /// Used across the class to turn null into an empty string. DBNull.Value.ToString() also
        /// returns an empty string, so database nulls come out the same way.
        /// </summary>
        public static string ToString(object obj)
        {
            return (obj == null ? string.Empty : obj.ToString());
        }

        /// <summary>
        /// Writes each item as "[name|id]" with no separator between items. For example, ids 0 and
        /// 1 with names Pending and Done give "[Pending|0][Done|1]", the format the string overload
        /// parses back. A null or empty list gives an empty string.
        /// </summary>
        public static string GetReportComboItems(List<IDName> lstIDName)
        {
            if (lstIDName == null || lstIDName.Count <= 0)
                return string.Empty;

            string comboItems = "";
            foreach (IDName idName in lstIDName)
                comboItems += "[" + idName.name + "|" + idName.id + "]";
            return comboItems;
        }

        /// <summary>
        /// This will convert string <paramref name="comboItems"/> to IDName list for the specific ReportQuery.
        /// Format Example :-> "[S-Pending|0][L-Partial|1][F-Completed|2][HF-Phy.Dispatch Completed|3][QD-QC Done|4]"
        /// </summary>
        /// <param name="comboItems"></param>
        /// <returns></returns>
        public static List<IDName> GetReportComboItems(string comboItems)
        {
            // Blank input gives null, while non-blank text with no parseable entries gives an
            // empty list, so callers must handle both.
            if (string.IsNullOrWhiteSpace(comboItems))
                return null;

            List<IDName> lstIDName = new List<IDName>();
            // Splitting on the characters of "][" cuts at each '[' and each ']' separately.
            // "[A|0][B|1]" yields "", "A|0", "", "B|1", "". The empty pieces have no '|' and are
            // skipped below. A name containing a bracket would be cut apart the same way.
            foreach (string item in comboItems.Split("][".ToCharArray()))
            {
                string[] nameId = item.Replace("[", "").Replace("]", "").Split('|');
                // A piece needs a '|' and a non-blank name to be kept. The text after '|' is
                // passed first and the name second, and any further '|' segments are ignored.
                if (nameId.Length > 1 && !string.IsNullOrWhiteSpace(nameId[0]))
                    lstIDName.Add(new IDName(nameId[1], nameId[0]));
            }
            return lstIDName;
        }

        /// <summary>
        /// Decides whether a table is treated as having an approval status column, comparing
        /// case-insensitively by uppercasing both sides. A blank name gives false.
        /// </summary>
        public static bool IsTableValidForApprovalStatus(string tableName)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                return false;
            tableName = tableName.ToUpper();


            // These named tables, and any table starting with REMst or POSMst, give false
            // regardless of the rules below. For example, "remstunit" uppercases to "REMSTUNIT"
            // and matches the REMST prefix.
            if (tableName == "EtDocumentTask".ToUpper() || tableName == "EtExpenseBudget".ToUpper() ||
                tableName == "PayEtEmpDebitDeductions".ToUpper() || tableName == "PayEtPayProcess".ToUpper() ||
                tableName == "EtTransactionMaster".ToUpper() || tableName == "EtDocumentAttachment".ToUpper()
                || tableName == "EtAsset".ToUpper() || tableName == "PayEtAttendenceMonthly".ToUpper() ||
                tableName == "EtVisitorsGateEntry".ToUpper() || tableName == "EtVehicleDocumentRenewal".ToUpper()
                || tableName == "PayEtPayrollAttributeDistribution".ToUpper() || tableName == "PayEtPayPostingProcess".ToUpper()
                || tableName == "EtAssetIssue".ToUpper() || tableName == "EtDocumentMeeting".ToUpper() || tableName == "CompanyMaster".ToUpper() ||
                tableName == "PayMapPostingGL".ToUpper() || tableName == "EtDocumentNotes".ToUpper() || tableName.StartsWith("REMst".ToUpper()) ||
                tableName.StartsWith("POSMst".ToUpper()) || tableName == "PayETEmpITDeclaration".ToUpper() || tableName == "EtAssetOpening".ToUpper()
            )
                return false;

            //Only Master tables are holding the ApprovalStatus column!
            if (tableName.StartsWith("Mst".ToUpper()) || tableName.StartsWith("PayMst".ToUpper()))
            {
                // Among master tables starting with Mst or PayMst, only these five return true.
                // "mstledger" gives true, while "MstCity" gives false.
                if (tableName == "MstItem".ToUpper() || tableName == "MstLedger".ToUpper() ||
                    tableName == "MstBusinessPartner".ToUpper() || tableName == "MstItemBillOfMaterial".ToUpper() || tableName == "PayMstEmployee".ToUpper()
                )
                    return true;

                return false;
            }

            // Any other table, for example one named EtSalesInvoice, gives true.
            return true;
        }

        /// <summary>
        /// Maps an amendment or reschedule entry type to the document type it revises. For example,
        /// Et_SalesOrderAmendmend maps to Et_SalesOrder, and any type not listed is returned
        /// unchanged. The reschedule case mapped here is not among the types IsAmendmendMode
        /// reports as amendments.
        /// </summary>
        public static LANRERIAMenuMaster GetParentDocumentOfAmendmendMode(LANRERIAMenuMaster entryType)
        {
            switch (entryType)
            {
                case LANRERIAMenuMaster.Et_TimeAndActionActivityReShedule:
                    return LANRERIAMenuMaster.Et_TimeAndActionActivityCreate;
                case LANRERIAMenuMaster.Et_PurchaseOrderAmendmend:
                    return LANRERIAMenuMaster.Et_PurchaseOrder;
                case LANRERIAMenuMaster.Et_SalesOrderAmendmend:
                    return LANRERIAMenuMaster.Et_SalesOrder;
                case LANRERIAMenuMaster.Et_RevisedProposalAmendmend:
                    return LANRERIAMenuMaster.Et_SalesProposal;
                case LANRERIAMenuMaster.Et_ServiceOrderIssuedAmendmend:
                    return LANRERIAMenuMaster.Et_ServiceOrderIssued;
                case LANRERIAMenuMaster.Et_ServiceOrderReceivedAmendmend:
                    return LANRERIAMenuMaster.Et_ServiceOrderReceived;
                case LANRERIAMenuMaster.Et_WorkOrderAmendmend:
                    return LANRERIAMenuMaster.Et_WorkOrder;
                case LANRERIAMenuMaster.Et_ProductionOrderBOMForMRPAmendment:
                    return LANRERIAMenuMaster.Et_ProductionOrderBOMForMRP;
                case LANRERIAMenuMaster.Et_CostSheetAmendment:
                    return LANRERIAMenuMaster.Et_CostSheet;
                case LANRERIAMenuMaster.Et_LCOpening_CustomerAmendment:
                    return LANRERIAMenuMaster.Et_LCOpening_Customer;
                default:
                    return entryType;
            }
        }

        /// <summary>
        /// True only for the nine amendment types listed, which are the cases
        /// GetParentDocumentOfAmendmendMode maps other than the reschedule entry; every other type
        /// gives false.
        /// </summary>
        public static bool IsAmendmendMode(LANRERIAMenuMaster entryType)
        {
            switch (entryType)
            {
                case LANRERIAMenuMaster.Et_PurchaseOrderAmendmend:
                case LANRERIAMenuMaster.Et_SalesOrderAmendmend:
                case LANRERIAMenuMaster.Et_RevisedProposalAmendmend:
                case LANRERIAMenuMaster.Et_ServiceOrderIssuedAmendmend:
                case LANRERIAMenuMaster.Et_ServiceOrderReceivedAmendmend:
                case LANRERIAMenuMaster.Et_WorkOrderAmendmend:
                case LANRERIAMenuMaster.Et_ProductionOrderBOMForMRPAmendment:
                case LANRERIAMenuMaster.Et_CostSheetAmendment:
                case LANRERIAMenuMaster.Et_LCOpening_CustomerAmendment:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each call builds a new LANRERIAMasterListType_SubType. Jobber and Creditors share the
        /// business-partner finance list but carry different subtypes. All ten ledger attributes
        /// share one list type, and the two LC opening kinds share the LC number list.
        /// BudgetRequest, ExpenseRevenueBudget and every unlisted document use the parameterless
        /// constructor, the same as the default.
        /// </summary>
        public static LANRERIAMasterListType_SubType GetListTypeForDocumentType(LANRERIADocumentBased DocumentBased)
        {
            switch (DocumentBased)
            {
                case LANRERIADocumentBased.CustomerBrandMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltCustomerBrandMaster);
                case LANRERIADocumentBased.WovenConstructionMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarWovenConstructionMaster);
                case LANRERIADocumentBased.WovenTypeMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarWovenTypeMaster);
                case LANRERIADocumentBased.BranchMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltBranchAll);
                case LANRERIADocumentBased.WarehouseMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltWarehouseAll);
                case LANRERIADocumentBased.CustomerMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltBusinessPartnerSales);
                case LANRERIADocumentBased.FinishedProduct:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltFinishItem);
                case LANRERIADocumentBased.Department:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltDepartment);
                case LANRERIADocumentBased.BrandMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltBrand);
                case LANRERIADocumentBased.Project:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltProject);
                case LANRERIADocumentBased.SiteMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltProjectSite);
                case LANRERIADocumentBased.DepartmentSection:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltDepartmentSection);
                case LANRERIADocumentBased.Employee:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltEmployeeAll);
                case LANRERIADocumentBased.Jobber:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltBusinessPartnerFinance, LANRERIAMasterListSubType.fltBusinessPartnerFinance_Jobber);
                case LANRERIADocumentBased.Creditors:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltBusinessPartnerFinance, LANRERIAMasterListSubType.fltBusinessPartnerFinance_Creditors);
                case LANRERIADocumentBased.ServiceArticle:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltItemServiceBusiness);
                case LANRERIADocumentBased.ProjectGroup:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltProjectGroup);
                case LANRERIADocumentBased.WDMetalTypeMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltWDMetalTypeMaster);
                case LANRERIADocumentBased.WDDrawingTypeMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltWDDrawingTypeMaster);
                case LANRERIADocumentBased.WDCoveringTypeMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltWDCoveringTypeMaster);
                case LANRERIADocumentBased.WDCoveringMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltWDCoveringMaster);
                case LANRERIADocumentBased.Agent:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltBusinessPartnerAgent);
                case LANRERIADocumentBased.GarmentYarnCount:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarYarnCount);
                case LANRERIADocumentBased.GarmentElement:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarGarmentElement);
                case LANRERIADocumentBased.GarmentFabricBlend:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarYarn_FabricBlendMaster);
                case LANRERIADocumentBased.GarmentYarnType:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarYarnTypeMaster);
                case LANRERIADocumentBased.GarmentColorShade:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarColorShadeMaster);
                case LANRERIADocumentBased.GarmentSize:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarGarmentSizeMaster);
                case LANRERIADocumentBased.GarmentGSMMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarGSMMaster);
                case LANRERIADocumentBased.LCOpening_Vendor:
                case LANRERIADocumentBased.LCOpening_Customer:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltLCNo);
                case LANRERIADocumentBased.MachineMaster:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltMachineMaster);
                case LANRERIADocumentBased.RE_Inventory:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltRE_Inventoty);
                case LANRERIADocumentBased.GarmentFabricWidth:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarFabricWidthMaster);
                case LANRERIADocumentBased.GarmentKnit_FabricType:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltGarKnit_FabricTypeMaster);
                case LANRERIADocumentBased.LedgerAttribute1:
                case LANRERIADocumentBased.LedgerAttribute2:
                case LANRERIADocumentBased.LedgerAttribute3:
                case LANRERIADocumentBased.LedgerAttribute4:
                case LANRERIADocumentBased.LedgerAttribute5:
                case LANRERIADocumentBased.LedgerAttribute6:
                case LANRERIADocumentBased.LedgerAttribute7:
                case LANRERIADocumentBased.LedgerAttribute8:
                case LANRERIADocumentBased.LedgerAttribute9:
                case LANRERIADocumentBased.LedgerAttribute10:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltLedgerAttribute);
                case LANRERIADocumentBased.SalesOrder:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltAttributeSalesOrder);
                case LANRERIADocumentBased.ProductionOrder:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltAttributeProductionOrder);
                case LANRERIADocumentBased.SalesInvoice:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltAttributeSalesInvoice);
                case LANRERIADocumentBased.PurchaseInvoice:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltAttributePurchaseInvoice);
                case LANRERIADocumentBased.PurchaseOrder:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltAttributePurchaseOrder);
                case LANRERIADocumentBased.ServiceOutJobcard:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltAttributeServiceOutJobCard);
                case LANRERIADocumentBased.ServiceOrderReceived:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltAttributeServiceOrderReceived);
                case LANRERIADocumentBased.WorkOrder:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltWorkOrder);
                case LANRERIADocumentBased.CostSheet:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltCostSheet);
                case LANRERIADocumentBased.RE_BookingNo:
                    return new LANRERIAMasterListType_SubType(LANRERIAMasterListType.fltRE_Booking);
                case LANRERIADocumentBased.BudgetRequest:
                case LANRERIADocumentBased.ExpenseRevenueBudget:
                    return new LANRERIAMasterListType_SubType();
                default:
                    return new LANRERIAMasterListType_SubType();
            }
        }

        /// <summary>
        /// Gantt and timeline views share one viewer name. Every other client type, including any
        /// new enum member, gets "ReportViewer".
        /// </summary>
        public static string GetReportViewerUIName(LANRERIADataReportViewClientType clientType)
        {
            string UIName = "ReportViewer";
            switch (clientType)
            {
                case LANRERIADataReportViewClientType.PivotGridView:
                    UIName = "PivotReportViewer";
                    break;
                case LANRERIADataReportViewClientType.TreeView:
                    UIName = "TreeReportViewer";
                    break;
                case LANRERIADataReportViewClientType.DocView:
                    UIName = "DocReportViewer";
                    break;
                case LANRERIADataReportViewClientType.GanttView:
                case LANRERIADataReportViewClientType.TimeLineView:
                    UIName = "GanttReportViewer";
                    break;
                default:
                    UIName = "ReportViewer";
                    break;
            }
            return UIName;
        }
    }
}
