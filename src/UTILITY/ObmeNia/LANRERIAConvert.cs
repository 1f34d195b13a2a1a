/*
 * Static conversion and lookup helpers that turn loosely typed input (objects, strings, data
 * columns) into numbers, booleans, decimals, Guids and enum categories. The parsing converters
 * wrap their work in try/catch, log any exception through LANRERIAMessageLogger under a method
 * tag, and return a neutral value such as 0, false or Guid.Empty, so the caller never sees the
 * exception. The rounding overloads all end in ToLANRERIARound, which rounds midpoints away from
 * zero, or in Math.Floor, Math.Ceiling or step arithmetic. The large switches map grid and
 * document enum members onto coarse groups, with an unlisted member falling to a default such as
 * None. No method here reads or writes shared fields, so the results depend only on the arguments
 * and on the class's ToString and ToInt32 helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace ObmeNia
{
    public partial class LANRERIAConvert: UriTypeConverter
    {
        #region public static FCAUIMainGridType GetMainGridType(FCAUIGrid GridType)

        /// <summary>
        /// It will return the MainGridType based on current UI Grid Type
        /// Item/ItemWithMaterial/Ledger
        /// </summary>
        /// <param name="GridType"></param>
        /// <returns></returns>
        public static FCAUIMainGridType GetMainGridType(FCAUIGrid GridType)
        {
            // Stacked case labels fall through to the single return at the end of each block, so a
            // grid is added by placing its label in the right block. C# rejects a label that
            // appears twice, so each grid can belong to only one block.
            switch (GridType)
            {
                //ITEM
                case FCAUIGrid.SaleInvoice:
                // SaleInvoice, the label just above, opens the Item block. Every label down to
                // SalesReturnReceiptNote shares that one return, whether the grid is a sales,
                // purchase, service, asset, POS or production document.
                case FCAUIGrid.SaleOrder:
                case FCAUIGrid.PurchaseOrder:
                case FCAUIGrid.ServiceOrderReceived:
                case FCAUIGrid.ServiceOrderIssued:
                case FCAUIGrid.BranchIssueRequest:
                case FCAUIGrid.PurchaseShippingAlert:
                case FCAUIGrid.SalesDispatchPackingList:
                case FCAUIGrid.PurchaseGRN:
                case FCAUIGrid.ServiceReceiptNoteSRN:
                case FCAUIGrid.PurchaseRejectionDispatch:
                case FCAUIGrid.ServiceJobworkRejectionDispatch:
                case FCAUIGrid.ServiceIssueNoteSIN:
                case FCAUIGrid.InterBranchReceipt:
                case FCAUIGrid.InterBranchTransfer:
                case FCAUIGrid.SalesDebitNote:
                case FCAUIGrid.SalesCreditNote:
                case FCAUIGrid.SalesReturn:
                case FCAUIGrid.PurchaseInvoice:
                case FCAUIGrid.PurchaseDebitNote:
                case FCAUIGrid.PurchaseCreditNote:
                case FCAUIGrid.PurchaseReturn:
                case FCAUIGrid.ServiceInvoiceServiceOut:
                case FCAUIGrid.ServiceInvoiceServiceIn:
                case FCAUIGrid.ServiceCreditNoteServiceOut:
                case FCAUIGrid.ServiceDebitNoteServiceIn:
                case FCAUIGrid.InterBranchIssue:
                case FCAUIGrid.AdminPurchase_ServiceRequisition:
                case FCAUIGrid.AdminPur_ServiceOrder:
                case FCAUIGrid.AdminPur_ServiceReceiptNote:
                case FCAUIGrid.AssetHandTransfer:
                case FCAUIGrid.AssetWarrantyRenewal:
                case FCAUIGrid.AssetSales:
                case FCAUIGrid.AssetScrapNote:
                case FCAUIGrid.POSSales:
                case FCAUIGrid.QC_RejectionNot:
                case FCAUIGrid.ProformaInvoice:
                case FCAUIGrid.EnquiryLeadFullDetail:
                case FCAUIGrid.WorkOrder:
                case FCAUIGrid.SecondarySales:
                case FCAUIGrid.ServiceInvoice_Repair:
                case FCAUIGrid.AMContractRenewal_Repair:
                case FCAUIGrid.SalesBooking:
                case FCAUIGrid.ProductionOrder:
                case FCAUIGrid.CommercialInvoice_Export:
                case FCAUIGrid.InterDivisionTransfer:
                case FCAUIGrid.ApprovalReturnBack:
                case FCAUIGrid.ApprovalReceivedBack:
                case FCAUIGrid.PurchaseProformaInvoice:
                case FCAUIGrid.LCOpening:
                case FCAUIGrid.PurchaseCreditNoteCumGRN:
                case FCAUIGrid.GRNCumDispatch:
                case FCAUIGrid.SampleOrder:
                case FCAUIGrid.ConsignmentSalesConfirmation:
                case FCAUIGrid.CartonRePacking:
                case FCAUIGrid.POSOrderBooking:
                case FCAUIGrid.ServiceOrderCumRMIssue:
                case FCAUIGrid.SalesReturnReceiptNote:
                    return FCAUIMainGridType.Item;

                //ITEM WITH MATERIAL
                case FCAUIGrid.OpeningStockInventory:
                // The ItemMaterial block begins with OpeningStockInventory, the label above. It
                // also covers gate entry, stock adjustment, requisition, sample, DOA,
                // production-floor and site-movement grids, plus the quotation, purchase enquiry
                // and approval grids.
                case FCAUIGrid.GateEntryInwardFullDetail:
                case FCAUIGrid.MetialReceiptStore:
                case FCAUIGrid.GateEntryOutFullDetail:
                case FCAUIGrid.RawMaterialIssueToVendor:
                case FCAUIGrid.RMReceivedBackFromVendor:
                case FCAUIGrid.RawReceivedFromCustomer:
                case FCAUIGrid.RMReturnBackToCustomer:
                case FCAUIGrid.IssueForReProcess:
                case FCAUIGrid.ReceivedAfterReprocess:
                case FCAUIGrid.ReceivedForReProcess:
                case FCAUIGrid.IssueAfterReprocess:
                case FCAUIGrid.RequisitionFromStore:
                case FCAUIGrid.RequisitionForPurchase:
                case FCAUIGrid.StockAdjustment:
                case FCAUIGrid.CustomerStockAdjustment:
                case FCAUIGrid.VendorStockAdjustment:
                case FCAUIGrid.MetialIssueStore:
                case FCAUIGrid.MaterialIssueRequest:
                case FCAUIGrid.MaterialIssue:
                case FCAUIGrid.MaterialReceivedBack:
                case FCAUIGrid.SampleIssue:
                case FCAUIGrid.SampleReciept:
                case FCAUIGrid.OpeningAsset:
                case FCAUIGrid.DOAReceipt:
                case FCAUIGrid.DOAIssue:
                case FCAUIGrid.RequestionForServiceFromSite:
                case FCAUIGrid.BOMBasedProduction:
                case FCAUIGrid.RequisitionFromProductionFloor:
                case FCAUIGrid.RMIssueToProductionFloor:
                case FCAUIGrid.RMReceivedFromProductionFloor:
                case FCAUIGrid.FinishReceivedFromProductionFloor:
                case FCAUIGrid.SRNQualityChecking:
                case FCAUIGrid.SalesQuotation:
                case FCAUIGrid.RevisedQuotation:
                case FCAUIGrid.MaterialRequisitionFromSite:
                case FCAUIGrid.MaterialIssueRequestFromSite:
                case FCAUIGrid.MaterialIssueAtSite:
                case FCAUIGrid.MaterialReceivedBackFromSite:
                case FCAUIGrid.DOAIssueToPrincipal:
                case FCAUIGrid.DOAReceiptBackFromPrincipal:
                case FCAUIGrid.MaterialIssueRequest_Repair:
                case FCAUIGrid.MaterialIssueAtSite_Repair:
                case FCAUIGrid.MaterialConsumption_Repair:
                case FCAUIGrid.MaterialReceivedBack_Repair:
                case FCAUIGrid.MaterialIssueAtStore:
                case FCAUIGrid.MaterialReceiptFromStore:
                case FCAUIGrid.PurchaseEnquiry:
                case FCAUIGrid.PurchaseProposal:
                case FCAUIGrid.Material_Issue:
                case FCAUIGrid.Material_Receipt:
                case FCAUIGrid.ReceivedOnApproval:
                case FCAUIGrid.IssueForApproval:
                case FCAUIGrid.RequestionForService:
                    // The labels between OpeningStockInventory and RequestionForService all reach
                    // this return.
                    return FCAUIMainGridType.ItemMaterial;

                //ITEM WITH Ledger
                case FCAUIGrid.BankReciept:
                // BankReciept, the label above, opens the Ledger block, which holds the cash,
                // bank, journal, cheque-return and opening and closing financial grids.
                case FCAUIGrid.BankPayMent:
                case FCAUIGrid.CashReciept:
                case FCAUIGrid.CashPayMent:
                case FCAUIGrid.SalesJournal:
                case FCAUIGrid.SalesDebitNoteJournal:
                case FCAUIGrid.SalesCreditNoteJournal:
                case FCAUIGrid.PurchaseJournal:
                case FCAUIGrid.PurchaseDebitNoteJournal:
                case FCAUIGrid.PurchaseCreditNoteJournal:
                case FCAUIGrid.JournalVoucher:
                case FCAUIGrid.ChequeReturn:
                case FCAUIGrid.OpeningFinancial:
                case FCAUIGrid.BankTransfer:
                case FCAUIGrid.TenderHandOver_Deposit:
                case FCAUIGrid.ClosingFinancial:
                case FCAUIGrid.ClearingAndForwardingInvoice:
                case FCAUIGrid.ProvisionalGrid:
                    return FCAUIMainGridType.Ledger;

                // A grid not listed above gets None instead of an exception, and so does an
                // FCAUIGrid member added later without a label here.
                default:
                    return FCAUIMainGridType.None;
            }
        }
        #endregion

        #region public static float Tofloat(string strInput)
        /// <summary>
        /// It will return Float by given input
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public static float Tofloat(string strInput)
        {
            // Convert.ToSingle parses with the current culture, and a null string gives 0 without
            // throwing. Text that is malformed or out of range throws, so the result is 0 both for
            // "0" and for unusable input.
            try
            {
                return Convert.ToSingle(strInput);
            }
            catch (Exception ex)
            {
                // The failure is logged under the Tofloat tag, then swallowed.
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.Tofloat", ex);
                return 0;
            }
        }
        #endregion

        #region public static double ToRoundOff(double value, LANRERIARoundOFF roundoff)
        /// <summary>
        /// It will ReturnRounded OFF value as Double
        /// </summary>
        /// <param name="value"></param>
        /// <param name="roundoff"></param>
        /// <returns></returns>
        public static double ToRoundOff(double value, LANRERIARoundOFF roundoff)
        {
            // Actual passes no decimals, so ToLANRERIARound uses its default of -1 and rounds to a
            // whole number with midpoints away from zero. So 2.5 gives 3 and -2.5 gives -3.
            if (roundoff == LANRERIARoundOFF.Actual)
            {
                return ToLANRERIARound(value);
            }
            else if (roundoff == LANRERIARoundOFF.Lower)
            {
                // Floor moves toward negative infinity, so 2.7 gives 2 and -2.3 gives -3.
                return Math.Floor(value);
            }
            else if (roundoff == LANRERIARoundOFF.Upper)
            {
                // Ceiling moves toward positive infinity, so 2.1 gives 3 and -2.7 gives -2.
                return Math.Ceiling(value);
            }
            // Any other mode returns the input unchanged.
            return value;
        }
        #endregion

        #region public static double ToRoundOff(double value, LANRERIARoundOffOption RoundOffOption)
        /// <summary>
        /// It will Return Rounded OFF value as Double
        /// </summary>
        /// <param name="value"></param>
        /// <param name="RoundOffOption"></param>
        /// <returns></returns>
        public static double ToRoundOff(double value, LANRERIARoundOffOption RoundOffOption)
        {
            // Result starts as the input, so an option with no case below comes back unchanged.
            double Result = value;
            switch (RoundOffOption)
            {
                // The step options drop the fraction, add half the step, then subtract the
                // remainder left by the step. For Ten: 1234.7 truncates to 1234, adding 5 gives
                // 1239, and 1239 % 10 is 9, so the result is 1230. Likewise 1235 becomes 1240 with
                // remainder 0, so an exact half rounds up.
                case LANRERIARoundOffOption.Ten:
                    Result = Math.Truncate(Result);
                    Result += 5;
                    Result -= Result % 10;
                    break;
                // The same scheme with a step of 100. 1249.9 becomes 1249, then 1299, then 1299 -
                // 99 = 1200, while 1250 becomes 1300 with remainder 0 and stays 1300.
                case LANRERIARoundOffOption.Hundred:
                    Result = Math.Truncate(Result);
                    Result += 50;
                    Result -= Result % 100;
                    break;
                // The same scheme with a step of 1000. 2499 becomes 2999 and then 2000, while 2500
                // becomes 3000 and stays there.
                case LANRERIARoundOffOption.Thousands:
                    Result = Math.Truncate(Result);
                    Result += 500;
                    Result -= Result % 1000;
                    break;
                // One, Tenth and Hundredth keep the fraction and round at 0, 1 or 2 decimals, with
                // midpoints away from zero. One turns 7.5 into 8, and Tenth turns 3.14 into 3.1.
                case LANRERIARoundOffOption.One:
                    Result = ToLANRERIARound(Result, 0);
                    break;
                case LANRERIARoundOffOption.Tenth:
                    Result = ToLANRERIARound(Result, 1);
                    break;
                case LANRERIARoundOffOption.Hundredth:
                    Result = ToLANRERIARound(Result, 2);
                    break;
            }

            // Result is either the input or the single value computed by the matching case.
            return Result;
        }
        #endregion

        #region public static double ToLANRERIARound(double value, int decimals = -1)
        /// <summary>
        /// It will Return Rounded value as double
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        /// <returns></returns>
        public static double ToLANRERIARound(double value, int decimals = -1)
        {
            // Any negative decimals, including the default -1, selects the whole-number overload.
            // ToLANRERIARound(2.5) gives 3 and ToLANRERIARound(-2.5) gives -3, where a plain
            // Math.Round call with its default mode would give 2 and -2.
            if (decimals < 0)
            {
                return Math.Round(value, MidpointRounding.AwayFromZero);
            }
            // Math.Round accepts decimals from 0 to 15 and throws ArgumentOutOfRangeException
            // above that, and nothing here catches it. A call with value 3.14159 and decimals 2
            // gives 3.14.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region public static bool ToBoolean(string strVal)
        /// <summary>
        /// It willReturn a Boolean Integer value
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        public static bool ToBoolean(string strVal)
        {
            // The result starts false, so blank, unrecognised or failing input all end as false.
            bool bResult = false;
            try
            {
                // The input is never trimmed, so a padded value is checked as it stands.
                if (!string.IsNullOrWhiteSpace(strVal))
                {
                    // Only "true" or "false" in any letter case reaches Convert.ToBoolean, because
                    // Boolean.TrueString and Boolean.FalseString are compared with ignoreCase set.
                    // "TRUE" gives true, but " true" with a leading space matches neither and
                    // stays false.
                    if (string.Compare(strVal, Boolean.TrueString, true) == 0 || string.Compare(strVal, Boolean.FalseString, true) == 0)
                    {
                        bResult = Convert.ToBoolean(strVal);
                    }
                    else if (string.Compare(strVal, "1", true) == 0)
                    {
                        // Besides "true", the only text that counts as true is exactly "1". "0",
                        // "yes", "Y" and "2" all leave the result false.
                        bResult = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the ToBoolean tag, and the result so far is
                // returned.
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToBoolean", ex);
                return bResult;
            }

            return bResult;
        }

        /// <summary>
        /// Delegates to the string overload through obj.ToString(). A boxed bool true (text "True")
        /// and an int 1 (text "1") give true. An int 2, a null reference, or DBNull (whose text is
        /// empty) gives false.
        /// </summary>
        public static bool ToBoolean(Object obj)
        {
            bool bResult = false;
            try
            {
                // A null object skips the conversion entirely and keeps false.
                if (obj != null)
                    bResult = ToBoolean(obj.ToString());
            }
            catch (Exception ex)
            {
                // A ToString override that throws ends up here, logged and returning false.
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToBoolean", ex);
                return bResult;
            }

            return bResult;
        }
        #endregion

        #region public static int ToStateCode(string StateName)
        /// <summary>
        /// It will return state code for given state name
        /// </summary>
        /// <param name="StateName"></param>
        /// <returns></returns>
        public static int ToStateCode(string StateName)
        {
            // Matching is exact and case-sensitive, with no trimming. "Punjab" gives 3, but
            // "punjab", "Punjab " with a trailing space, or a null name falls to the default.
            switch (StateName)
            {
                case "Jammu and Kashmir":
                    return 1;
                case "Himachal Pradesh":
                    return 2;
                case "Punjab":
                    return 3;
                case "Chandigarh":
                    return 4;
                case "Uttarakhand":
                    return 5;
                case "Haryana":
                    return 6;
                case "Delhi":
                    return 7;
                case "Rajasthan":
                    return 8;
                case "Uttar Pradesh":
                    return 9;
                case "Bihar":
                    return 10;
                case "Sikkim":
                    return 11;
                case "Arunachal Pradesh":
                    return 12;
                case "Nagaland":
                    return 13;
                case "Manipur":
                    return 14;
                case "Mizoram":
                    return 15;
                case "Tripura":
                    return 16;
                case "Meghalaya":
                    return 17;
                case "Assam":
                    return 18;
                case "West Bengal":
                    return 19;
                case "Jharkhand":
                    return 20;
                case "Odisha":
                    return 21;
                case "Chhattisgarh":
                    return 22;
                case "Madhya Pradesh":
                    return 23;
                case "Gujarat":
                    return 24;
                case "Daman and Diu":
                    return 25;
                case "Dadra and Nagar Haveli":
                    return 26;
                case "Maharashtra":
                    return 27;
                case "Andhra Pradesh":
                    return 28;
                case "Karnataka":
                    return 29;
                case "Goa":
                    return 30;
                case "Lakshadweep":
                    return 31;
                case "Kerala":
                    return 32;
                case "Tamil Nadu":
                    return 33;
                case "Puducherry":
                    return 34;
                case "Andaman and Nicobar Islands":
                    return 35;
                case "Telangana":
                    return 36;
                // "Andhra Pradesh (New)" is a separate text with its own number, 37, distinct from
                // "Andhra Pradesh" at 28. Callers must pass the exact spelling to get either one.
                case "Andhra Pradesh (New)":
                    return 37;
                // 0 is what an unknown or misspelled name returns; no name in the table maps to 0.
                default:
                    return 0;
            }
        }
        #endregion

        /// <summary>
        /// Maps a quantity onto a stepped count by testing upper bounds in ascending order, so the
        /// first bound that is not exceeded decides. 10 gives 3, 16 gives 5, 151 gives 32, and
        /// 150000 gives 500.
        /// </summary>
        public static double ToCRTextInspectionQty(double shipQty)
        {
            // Only this first test has a lower bound. A quantity below 2 fails it and is then
            // taken by the "<= 15" branch, returning 3.
            if (shipQty >= 2 && shipQty <= 8) return 2;
            else if (shipQty <= 15) return 3;

            else if (shipQty <= 25) return 5;

            else if (shipQty <= 50) return 8;

            else if (shipQty <= 90) return 13;

            else if (shipQty <= 150) return 20;

            else if (shipQty <= 280) return 32;

            else if (shipQty <= 500) return 50;

            else if (shipQty <= 1200) return 80;

            else if (shipQty <= 3200) return 125;

            else if (shipQty <= 10000) return 200;

            else if (shipQty <= 35000) return 315;

            else if (shipQty <= 150000) return 500;

            // Quantities above 150000 return 0. So does NaN, because it fails every comparison
            // above.
            return 0;


        }

        #region public static double ToDouble(object obj)
        /// <summary>
        /// It will Return Double value
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static double ToDouble(object obj)
        {
            try
            {
                if (obj == null || string.IsNullOrWhiteSpace(obj.ToString()) || obj.ToString() == "NaN" || obj.ToString() == "Infinity")
                {
                    return 0.00;
                }

                return Convert.ToDouble(obj);
            }
            catch (Exception ex)
            {
                // Failures are logged and return 0, so the caller cannot tell a real zero from
                // unusable input.
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToDouble", ex);
                return 0.00;
            }
        }
        #endregion

        #region public static bool IsNumeric(object obj)
        /// <summary>
        /// It helps toCheck a object is Numeric or not
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsNumeric(object obj)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(ToString(obj)))
                    Convert.ToDouble(obj);
            }
            catch (Exception ex)
            {
                // Each non-numeric value writes an exception entry to the log before returning
                // false, so heavy use on free text produces one log entry per failed check.
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToDouble", ex);
                return false;
            }
            return true;
        }
        #endregion

        #region public static double ToDouble(DataColumn dcInput)
        /// <summary>
        /// it will return the Double by given dataColumn
        /// </summary>
        /// <param name="dcInput"></param>
        /// <returns></returns>
        public static double ToDouble(DataColumn dcInput)
        {
            try
            {
                // Only the column's DefaultValue is converted, never a row's data. A column with
                // no default holds DBNull there, whose text is empty, so the result is 0.
                return ToDouble(dcInput.DefaultValue);
            }
            catch (Exception ex)
            {
                // A null column throws when DefaultValue is read, and the catch turns that into a
                // logged 0.
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToDouble", ex);
                return 0.00;
            }
        }
        #endregion

        #region ToDebitCredit(object objInput)
        /// <summary>
        /// It will return the Debit Credit by given from Counter parts PArt Name
        /// </summary>
        /// <param name="objInput"></param>
        /// <returns></returns>
        public static LANRERIADebitCreditMode ToDebitCredit(object objInput)
        {
            // The text comes from the class's ToString helper, then is trimmed and upper-cased, so
            // " debit" is read as "DEBIT".
            string CounterPartsPartName = ToString(objInput).Trim().ToUpper();
            // Blank text, or text starting with "D" or with the digit "0", means Dr. Everything
            // else means Cr, so "CR", "Credit", "1" and any unrecognised word all come back as Cr.
            if (string.IsNullOrWhiteSpace(CounterPartsPartName) || CounterPartsPartName.StartsWith("D") || CounterPartsPartName.StartsWith("0"))
                return LANRERIADebitCreditMode.Dr;
            else
                return LANRERIADebitCreditMode.Cr;
        }
        #endregion

        #region public static decimal ToDecimal(object objInput)
        /// <summary>
        /// It will return the decimal by given Object
        /// </summary>
        /// <param name="objInput"></param>
        /// <returns></returns>
        public static decimal ToDecimal(object objInput)
        {
            try
            {
                if (objInput == null || string.IsNullOrWhiteSpace(objInput.ToString()) || objInput.ToString() == "NaN" || objInput.ToString() == "Infinity")
                {
                    return decimal.Zero;
                }
                // Convert.ToDecimal throws OverflowException for values beyond decimal's range,
                // such as the double 1e30, and throws FormatException for non-numeric text. The
                // catch turns both into a logged decimal.Zero.
                return Convert.ToDecimal(objInput);
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToDecimal", ex);
                return decimal.Zero;
            }
        }
        #endregion

        #region public static Guid ToGuid(object objGuid)
        /// <summary>
        /// It will return the Guid from Gvien Object type
        /// </summary>
        /// <param name="objGuid"></param>
        /// <returns></returns>
        public static Guid ToGuid(object objGuid)
        {
            try
            {
                // A null object gives Guid.Empty without an exception or a log entry.
                if (objGuid == null)
                    return Guid.Empty;
                // The exact type test returns a boxed Guid unchanged.
                if (objGuid.GetType() == typeof(Guid))
                    return (Guid)objGuid;
                if (objGuid.GetType() == typeof(string))
                {
                    // A blank string gives Guid.Empty without an exception.
                    if (string.IsNullOrWhiteSpace(objGuid.ToString()))
                        return Guid.Empty;
                    // The Guid constructor accepts the usual text forms, such as 32 hex digits
                    // with or without hyphens or braces. Malformed text throws FormatException,
                    // which is logged and returns Guid.Empty, so Empty stands for both "no value"
                    // and "unparsable".
                    return new Guid(objGuid.ToString());
                }
                // Any type other than Guid or string, a byte array for instance, returns
                // Guid.Empty silently.
                return Guid.Empty;
            }
            catch (Exception ex)
            {
                LANRERIAMessageLogger.LogMessageException("LANRERIAConvert.ToGuid", ex);
                return Guid.Empty;
            }
        }
        #endregion

        #region public static string GetFirstChOfEachWord(string Name)
        /// <summary>
        /// It will return the first character of each Word seperated by space
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Digits"></param>
        /// <returns></returns>
        public static string GetFirstChOfEachWord(string Name, int Digits)
        {
            StringBuilder sbSortCode = new StringBuilder(string.Empty);

            // A blank name, or a Digits of zero or less, gives an empty code.
            if (string.IsNullOrWhiteSpace(Name) || Digits <= 0)
                return string.Empty;

            // The target length is saved because Digits is counted down in the loops below and
            // ends at zero or below.
            int totalDigits = Digits;

            // The name is split on single spaces, so a double space produces an empty word.
            // LeftString returns an empty string for it, but it still uses up one digit: "Raw
            // Store" with 4 gives "RS" plus one "X", that is "RSX".
            foreach (string str in Name.Split(" ".ToCharArray()))
            {
                sbSortCode.Append(LeftString(str.Trim(), 1));
                // Digits drops once per word and goes negative when there are more words than
                // Digits.
                Digits--;
            }
            // Pads with "X" up to the target. "Raw Material Store" with 5 builds "RMS" with Digits
            // left at 2, giving "RMSXX".
            while (Digits > 0)
            {
                sbSortCode.Append("X");
                Digits--;
            }
            // Cuts the code back when the words outnumbered Digits. "A B C D" with 2 builds "ABCD"
            // and returns "AB".
            return LeftString(sbSortCode.ToString(), totalDigits);
        }
        #endregion

        #region public static string LeftString(string stringobject, int Length)
        /// <summary>
        /// It Will Return the LEFT Portion of string as basec on length passed
        /// </summary>
        /// <param name="stringobject"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public static string LeftString(string stringobject, int Length)
        {
            // Blank text, including whitespace-only text, becomes an empty string. A Length of
            // zero or less, or one not shorter than the text, returns the whole text. Otherwise
            // the first Length characters are returned: ("ABCDE", 3) gives "ABC" and ("ABCDE", 0)
            // gives "ABCDE".
            if (stringobject == null || string.IsNullOrWhiteSpace(stringobject))
                return string.Empty;
            else if (Length <= 0 || Length >= stringobject.Length)
                return stringobject;
            else
                return stringobject.Substring(0, Length);
        }
        #endregion

        #region public static List<string> StringToList(string stringObject, char separator)
        /// <summary>
        /// It willreturn the List string by given string and particular character
        /// </summary>
        /// <param name="stringObject"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static List<string> StringToList(string stringObject, char separator)
        {
            // A null input throws NullReferenceException here, and it is not caught. Split keeps
            // empty entries, so "a,,b" split on ',' gives "a", "", "b", and an empty string gives
            // a list holding one empty string.
            string[] stringArray = stringObject.Split(separator);

            if (stringArray == null || stringArray.Length == 0)
            {
                return new List<string>();
            }
            else
            {
                return stringArray.ToList();
            }
        }
        #endregion

        #region public static string RightString(string stringobject, int length)
        /// <summary>
        /// It will return the Right Portion of string based on passed length
        /// </summary>
        /// <param name="stringobject"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string RightString(string stringobject, int length)
        {
            // Blank input, including null, is returned exactly as given, while LeftString returns
            // an empty string for it. A length of zero or less, or one not shorter than the text,
            // returns the whole text. Otherwise the last characters are returned: ("ABCDE", 2)
            // gives "DE".
            if (string.IsNullOrWhiteSpace(stringobject) || length <= 0 || length >= stringobject.Length)
                return stringobject;
            else
                return stringobject.Substring(stringobject.Length - length);
        }
        #endregion

        #region public static string GetStringValueforEnum(Type enumtype, object value)
        /// <summary>
        /// it will return the String Value For Enum
        /// </summary>
        /// <param name="enumtype"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetStringValueforEnum(Type enumtype, object value)
        {
            // The value is turned into a number by the class's ToInt32 helper, and that number's
            // member name is looked up. Enum.GetName returns null when no member has the number,
            // and throws when enumtype is null or is not an enum type.
            string strName = Enum.GetName(enumtype, ToInt32(value));

            // The member name is passed to LANRERIAResourceUtility.GetStringValue with an empty
            // first argument and the literal "GridContextMenu", and that call's result is returned
            // unchanged.
            return LANRERIAResourceUtility.GetStringValue(string.Empty, strName, "GridContextMenu");
        }
        #endregion

        #region public static bool IsTaxcodeItemWise(LANRERIATaxMappingBasedOn MappingBasedOn)
        /// <summary>
        /// It will check the TaxCode is Item Wise or not
        /// </summary>
        /// <param name="MappingBasedOn"></param>
        /// <returns></returns>
        public static bool IsTaxcodeItemWise(LANRERIATaxMappingBasedOn MappingBasedOn)
        {
            // Only the modes listed here return false. Every other mode returns true, including
            // any member added to the enum later without a label here.
            switch (MappingBasedOn)
            {
                case LANRERIATaxMappingBasedOn.NotRequired:
                case LANRERIATaxMappingBasedOn.DocumentWarehouse:
                case LANRERIATaxMappingBasedOn.DocumentBranch:
                case LANRERIATaxMappingBasedOn.DocumentDivision:
                case LANRERIATaxMappingBasedOn.DocumentTaxCode:
                case LANRERIATaxMappingBasedOn.Document:
                case LANRERIATaxMappingBasedOn.DocumentProjectGroup:
                case LANRERIATaxMappingBasedOn.DocumentBranchState:
                case LANRERIATaxMappingBasedOn.DocumentParty:
                case LANRERIATaxMappingBasedOn.DocumentSubParty:
                    return false;
                default:
                    return true;
            }
        }
        #endregion

        #region public static LANRERIASalePurchaseType SaleOrPurchase(LANRERIAMenuMaster VType)
        /// <summary>
        /// It will return Seal Or Purchase by given VType
        /// </summary>
        /// <param name="VType"></param>
        /// <returns></returns>
        public static LANRERIASalePurchaseType SaleOrPurchase(LANRERIAMenuMaster VType)
        {
            // The #region and #endregion lines between the labels are preprocessor markers only
            // and do not end a case group. Labels inside the inner regions fall through to the
            // same return as the labels above them.
            switch (VType)
            {
                #region Sales

                case LANRERIAMenuMaster.Et_SalesJournal:
                case LANRERIAMenuMaster.Et_SalesDebitNoteJournal:
                case LANRERIAMenuMaster.Et_SalesCreditNoteJournal:

                case LANRERIAMenuMaster.Et_SalesOrder:
                case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                case LANRERIAMenuMaster.Et_SalesInvoice:
                case LANRERIAMenuMaster.Et_SalesDebitNote:
                case LANRERIAMenuMaster.Et_SalesCreditNote:
                case LANRERIAMenuMaster.Et_SalesReturn:
                case LANRERIAMenuMaster.Et_SalesBooking:
                case LANRERIAMenuMaster.Et_SalesPOS_Billing:
                case LANRERIAMenuMaster.Et_CommercialInvoice_Export:
                case LANRERIAMenuMaster.Et_InterDivisionTransfer:
                case LANRERIAMenuMaster.Et_InterBranchIssue:
                case LANRERIAMenuMaster.Et_InterBranchTransfer:
                case LANRERIAMenuMaster.Et_SalesOrderProcessing:
                case LANRERIAMenuMaster.Et_IssueForApproval:
                case LANRERIAMenuMaster.Et_ApprovalReceivedBack:
                case LANRERIAMenuMaster.Et_SalesAsset:
                case LANRERIAMenuMaster.Et_InterDivisionIssue:
                case LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity:
                case LANRERIAMenuMaster.Et_ProformaInvoice:
                case LANRERIAMenuMaster.Et_SalesProposal:
                case LANRERIAMenuMaster.Et_RevisedProposalAmendmend:
                case LANRERIAMenuMaster.Et_SalesDispatchPlanning:
                case LANRERIAMenuMaster.Et_ServiceOrderReceived: //Repair 
                case LANRERIAMenuMaster.Et_ServiceOrderReceivedAmendmend: //Repair 
                case LANRERIAMenuMaster.Et_IssueAfterReprocess:
                case LANRERIAMenuMaster.Et_ServiceIssueNoteSIN:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteServiceOut:
                case LANRERIAMenuMaster.Et_SalesOrderAmendmend:
                case LANRERIAMenuMaster.Et_GateEntryOutward:
                case LANRERIAMenuMaster.Et_WorkOrder:

                case LANRERIAMenuMaster.Et_ServiceInvoice_Repair:
                case LANRERIAMenuMaster.Et_AnnualMaintenanceContractRenewal_Repair:

                case LANRERIAMenuMaster.Et_ConsignmentSalesConfirmation:

                    #region evneria

                case LANRERIAMenuMaster.Et_PackingAdvice:
                case LANRERIAMenuMaster.Et_SalesDispatchPackingListCarton:

                case LANRERIAMenuMaster.Et_TempSalesInvoice:

                case LANRERIAMenuMaster.Et_PrePlannedPackingList:
                case LANRERIAMenuMaster.Et_ShippingPackingList:

                    #endregion
                    // Every label from Et_SalesJournal down to Et_ShippingPackingList shares this
                    // result, including the inter-branch, inter-division, approval-issue and
                    // service-out documents.
                    return LANRERIASalePurchaseType.Sales;
                #endregion

                #region Purchase
                case LANRERIAMenuMaster.Et_PurchaseJournal:
                case LANRERIAMenuMaster.Et_PurchaseDebitNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseCreditNoteJournal:
                case LANRERIAMenuMaster.Et_PurchaseOrder:
                case LANRERIAMenuMaster.Et_PurchaseOrderAmendmend:
                case LANRERIAMenuMaster.Et_PurchaseShippingAlert:

                    #region Evneria

                case LANRERIAMenuMaster.Et_CustomDutyRequest:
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
                case LANRERIAMenuMaster.Et_InterBranchReceipt:
                case LANRERIAMenuMaster.Et_ServiceOrderIssued:
                    #endregion
                // The labels carry on past the inner #endregion with no return in between, so
                // Et_ServiceOrderIssued and every label down to Et_PurchaseGRNReturn join the
                // Purchase group.
                case LANRERIAMenuMaster.Et_ServiceOrderIssuedAmendmend:
                case LANRERIAMenuMaster.Et_ServiceReceiptNoteSRN:
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionNote:
                case LANRERIAMenuMaster.Et_ServiceReceiptRejectionDispatch:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                case LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn:
                case LANRERIAMenuMaster.Et_ReceivedOnApproval:
                case LANRERIAMenuMaster.Et_ApprovalReturnBack:
                case LANRERIAMenuMaster.Et_InterDivisionReceipt:
                case LANRERIAMenuMaster.Et_GateEntryInward:
                case LANRERIAMenuMaster.Et_AdminPur_ServiceOrder:
                case LANRERIAMenuMaster.Et_AdminPur_ServiceReceiptNote:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteCumSRN:

                case LANRERIAMenuMaster.Et_CRTextPreSRN:
                case LANRERIAMenuMaster.Et_PurchaseGRNReturn:

                    // The journals, purchase orders, GRN, service-in and gate-entry-inward
                    // documents above all come back as Purchase.
                    return LANRERIASalePurchaseType.Purchase;
                #endregion

                #region Material
                // The Material group holds stock movement, requisition, production-floor, sample
                // and DOA documents, along with the Evneria labels further down.
                case LANRERIAMenuMaster.Et_POSIssueRequestFromStore:
                case LANRERIAMenuMaster.Et_POSMaterialReceiptAtStore:
                case LANRERIAMenuMaster.Et_POSMaterialIssueFromStore:
                case LANRERIAMenuMaster.Et_PhysicalStockTaking:
                case LANRERIAMenuMaster.Et_StockAdjustment:
                case LANRERIAMenuMaster.Et_PurchaseRequisition:
                case LANRERIAMenuMaster.Et_MaterialIssueToVendor:
                case LANRERIAMenuMaster.Et_MaterialReceivedBackFromVendor:
                case LANRERIAMenuMaster.Et_IssueForReProcess:
                case LANRERIAMenuMaster.Et_ReceivedAfterReprocess:
                case LANRERIAMenuMaster.Et_VendorStockAdjustment:
                case LANRERIAMenuMaster.Et_MaterialIssue:
                case LANRERIAMenuMaster.Et_MaterialReceipt:
                case LANRERIAMenuMaster.Et_GarKNP_Fabric_YarnRequisition:
                case LANRERIAMenuMaster.Et_GarAccessoriesRequisition:
                case LANRERIAMenuMaster.Et_MaterialReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_FinishReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_BOMBasedProduction:
                case LANRERIAMenuMaster.Et_BOMBasedDisAssembling:
                case LANRERIAMenuMaster.Et_RawMaterialReceivedFromCustomer:
                case LANRERIAMenuMaster.Et_RMReturnBackToCustomer:
                case LANRERIAMenuMaster.Et_ReceivedForReProcess:
                case LANRERIAMenuMaster.Et_CustomerStockAdjustment:
                case LANRERIAMenuMaster.Et_AdminPurchase_ServiceRequisition:
                case LANRERIAMenuMaster.Et_AdminMaterialIssueRequest:
                case LANRERIAMenuMaster.Et_AdminMaterialIssue:
                case LANRERIAMenuMaster.Et_AdminMaterialReceivedBack:
                case LANRERIAMenuMaster.Et_SampleReceipt:
                case LANRERIAMenuMaster.Et_SampleIssue:
                case LANRERIAMenuMaster.Et_InventoryToAsset:
                case LANRERIAMenuMaster.Et_DOAReceiptFromCustomer:
                case LANRERIAMenuMaster.Et_DOAIssueBackToCustomer:
                case LANRERIAMenuMaster.Et_ServiceRequisitionFromSite:
                case LANRERIAMenuMaster.Et_IssueRequestFromProductionFloor:
                case LANRERIAMenuMaster.Et_MaterialIssueToProductionFloor:
                case LANRERIAMenuMaster.Et_PMMaterialRequisitionForSite:
                case LANRERIAMenuMaster.Et_PMMaterialIssueRequestForSite:
                case LANRERIAMenuMaster.Et_PMMaterialIssueAtSite:
                case LANRERIAMenuMaster.Et_PMMaterialReceivedBackFromSite:
                case LANRERIAMenuMaster.Et_DOAIssueToPrincipal:
                case LANRERIAMenuMaster.Et_DOAReceiptBackFromPrincipal:
                case LANRERIAMenuMaster.Et_MaterialIssueRequest_Repair:
                case LANRERIAMenuMaster.Et_MaterialIssue_Repair:
                case LANRERIAMenuMaster.Et_MaterialConsumption_Repair:
                case LANRERIAMenuMaster.Et_MaterialIssueAtStore:
                case LANRERIAMenuMaster.Et_MaterialReceiptFromStore:
                case LANRERIAMenuMaster.Et_SampleApproval:
                case LANRERIAMenuMaster.Et_MaterialIssueRequest:

                #region Evneria

                case LANRERIAMenuMaster.Et_GarStyleLossesOverride:
                case LANRERIAMenuMaster.Et_EvneriaDOTransfer:
                case LANRERIAMenuMaster.Et_ChmRMIssueToProductionFloor:
                case LANRERIAMenuMaster.Et_ChmRMReceivedFromProductionFloor:
                case LANRERIAMenuMaster.Et_ChmFinishReceivedFromProductionFloor:

                    #endregion

                    // The labels in the Evneria region fall through to this same Material return.
                    return LANRERIASalePurchaseType.Material;
                #endregion

                // Any document type not listed gives None, so a new member has to be added to one
                // of the groups above before it reports Sales, Purchase or Material.
                default:
                    return LANRERIASalePurchaseType.None;
            }
        }
        #endregion

        #region public static FCAUISubCategory GetUISubCategory(LANRERIAMenuMaster DocumentType)
        /// <summary>
        /// It will GetUI SubCatigory by processing document type based on Document Type
        /// </summary>
        /// <param name="DocumentType"></param>
        /// <returns></returns>
        public static FCAUISubCategory GetUISubCategory(LANRERIAMenuMaster DocumentType)
        {
            // Groups document types into invoice, debit note, credit note, requisition, order,
            // challan, inter-branch or division, production, material issue and material receipt.
            // This grouping is independent of SaleOrPurchase: Et_SalesJournal, for example, has no
            // label here and gives None.
            switch (DocumentType)
            {
                #region BillWise

                // The Invoice group includes sales and purchase returns, POS billing, asset sales
                // and both service invoice directions, so Et_SalesReturn and Et_PurchaseReturn
                // also give Invoice.
                case LANRERIAMenuMaster.Et_SalesInvoice:
                case LANRERIAMenuMaster.Et_SalesReturn:
                case LANRERIAMenuMaster.Et_SalesPOS_Billing:
                case LANRERIAMenuMaster.Et_PurchaseInvoice:
                case LANRERIAMenuMaster.Et_PurchaseReturn:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceIn:
                case LANRERIAMenuMaster.Et_SalesAsset:
                case LANRERIAMenuMaster.Et_ServiceInvoiceServiceOut:
                    return FCAUISubCategory.Invoice;

                #endregion

                #region DebitNote

                case LANRERIAMenuMaster.Et_SalesDebitNote:
                case LANRERIAMenuMaster.Et_PurchaseDebitNote:
                case LANRERIAMenuMaster.Et_ServiceDebitNoteServiceIn:
                    return FCAUISubCategory.DebitNote;

                #endregion

                #region CreditNote

                case LANRERIAMenuMaster.Et_SalesCreditNote:
                case LANRERIAMenuMaster.Et_PurchaseCreditNote:
                case LANRERIAMenuMaster.Et_ServiceCreditNoteServiceOut:
                    return FCAUISubCategory.CreditNote;

                #endregion

                #region Requisition

                case LANRERIAMenuMaster.Et_PurchaseRequisition:
                case LANRERIAMenuMaster.Et_Enquiry_Lead_Opportunity:
                case LANRERIAMenuMaster.Et_AdminPurchase_ServiceRequisition:
                case LANRERIAMenuMaster.Et_AdminMaterialIssueRequest:
                case LANRERIAMenuMaster.Et_ServiceRequisitionFromSite:
                case LANRERIAMenuMaster.Et_PMMaterialRequisitionForSite:
                case LANRERIAMenuMaster.Et_ServiceRequisition:
                    return FCAUISubCategory.Requisition;

                #endregion

                #region Order

                // The Order group contains sales, purchase and sample orders plus both service
                // order directions, but not their amendment documents, which fall to None.
                case LANRERIAMenuMaster.Et_SalesOrder:
                case LANRERIAMenuMaster.Et_PurchaseOrder:
                case LANRERIAMenuMaster.Et_ServiceOrderIssued:
                case LANRERIAMenuMaster.Et_ServiceOrderReceived:
                case LANRERIAMenuMaster.Et_SampleOrder:
                case LANRERIAMenuMaster.Et_POSOrderBooking:
                    return FCAUISubCategory.Order;

                #endregion

                #region Challan

                // The only Challan documents are the dispatch packing list and the purchase GRN.
                case LANRERIAMenuMaster.Et_SalesDispatchPackingList:
                case LANRERIAMenuMaster.Et_PurchaseGRN:
                    return FCAUISubCategory.Challan;

                #endregion

                #region InterBranchDivision

                // Issue, receipt and transfer between branches or divisions all give one category,
                // regardless of direction.
                case LANRERIAMenuMaster.Et_InterDivisionTransfer:
                case LANRERIAMenuMaster.Et_BranchIssueRequest:
                case LANRERIAMenuMaster.Et_InterBranchIssue:
                case LANRERIAMenuMaster.Et_InterBranchReceipt:
                case LANRERIAMenuMaster.Et_InterBranchTransfer:
                case LANRERIAMenuMaster.Et_InterDivisionIssue:
                case LANRERIAMenuMaster.Et_InterDivisionReceipt:
                    return FCAUISubCategory.InterBranchDivision;

                #endregion

                #region Production

                case LANRERIAMenuMaster.Et_ProductionOrder:
                    return FCAUISubCategory.Production;

                #endregion

                #region MaterialIssue

                case LANRERIAMenuMaster.Et_MaterialIssueToVendor:
                case LANRERIAMenuMaster.Et_MaterialIssue:
                case LANRERIAMenuMaster.Et_AdminMaterialIssue:
                case LANRERIAMenuMaster.Et_MaterialIssueAtStore:

                #region Evneria

                // The Mob labels inside the inner region fall through to the same MaterialIssue
                // return as the vendor, store and admin issues above.
                case LANRERIAMenuMaster.Et_MobPrdIssueToKittingArea:
                case LANRERIAMenuMaster.Et_MobPrdIssueToWIP:
                case LANRERIAMenuMaster.Et_MobPrdMaterialIssue:
                case LANRERIAMenuMaster.Et_MobPrdChildPartTransferToTRC:
                case LANRERIAMenuMaster.Et_MobPrdIssueFromTRC:

                #endregion
                    return FCAUISubCategory.MaterialIssue;

                #endregion

                #region MaterialReceipt

                // Only these four receipt documents give MaterialReceipt. The production-floor
                // receipts have no label here and give None.
                case LANRERIAMenuMaster.Et_MaterialReceivedBackFromVendor:
                case LANRERIAMenuMaster.Et_MaterialReceipt:
                case LANRERIAMenuMaster.Et_AdminMaterialReceivedBack:
                case LANRERIAMenuMaster.Et_MaterialReceiptFromStore:
                    return FCAUISubCategory.MaterialReceipt;

                #endregion

                // Any other type, such as Et_ServiceIssueNoteSIN or Et_SalesBooking, gives None.
                default:
                    return FCAUISubCategory.None;
            }
        }
        #endregion
    }

}
