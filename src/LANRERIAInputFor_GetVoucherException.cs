/*
 * Carries the voucher details for a voucher exception lookup, plus a small record of the fields
 * used to request a voucher number. Each class has an empty constructor and a constructor that
 * copies from a LANRERIAWebTransactionCommonInfo header. The exception input takes only branch,
 * division, number, date and type from that header. The caller sets every other field, as
 * LANRERIAWebInterBranchInfo.InputFor_GetVoucherException does with discounts, party, sub-party,
 * currency and the detail lines.
 */
namespace ObmeNia
{
    using System;
    using System.Collections.Generic;

    public class LANRERIAInputFor_GetVoucherException
    {
        public string VoucherNumber;
        public DateTime VoucherDate;
        public IDName Counter;
        public IDName Party;
        public IDName SubParty;
        public IDName Currency;
        public string PartyID;
        public string SubPartyID;
        public string CurrencyID;
        public decimal ConvRate;
        public string RefNo;
        public double Discount1Value;
        public double Discount2Value;
        public IDName Division;
        public IDName Branch;
        public IDName FromBranch;
        public IDName ToBranch;
        public IDName FromDivision;
        public IDName ToDivision;
        public IDName SalesMan;
        public IDName RetentionCategory;
        public decimal RetentionPer;
        public bool PANApplicable;
        public bool TDS_TCS_Applicable;
        public decimal TDS_TCS_CurrentAmount;
        public IDName TDS_TCS_Ledger;
        public bool TDS_TCS_GL_Applicable;
        public decimal TDSPer;
        public decimal TCSper;
        public IDName CCPGLCurrent;
        public IDName CCPSLCurrent;
        public IDName TDSGLCurrent;
        public IDName TDSSLCurrent;
        public IDName TCSGLCurrent;
        public IDName TCSSLCurrent;
        public IDName JobCardContent;
        public decimal RatePer;
        public LANRERIARateType RateType; 
        public IDNameCode GSTApplicableType;
        public IDName JobCardContentType;
        public IDName TaxPartyDetail;
        public bool IgnorePartyState;
        public LANRERIAMenuMaster VType;
        public LANRERIAMenuMaster ReferenceVType;
        public LANRERIAMenuMaster ToVType;
        public decimal GSTEffectivePercentage;
        public IDName ToJobCardContent;
        public IDName GenLedger;
        public IDName GenSubLedger;


        public string GenLedgerID;
        public string GenSubLedgerID;
        public string RefundLedgerID;
        public string RefundSubLedgerID;

        public IDName Tax_TransporterParty;
        public IDName TransportationExpensesGL;
        public IDName TransportationExpensesSL;
        public bool RCMApplicable;
        public bool VoucherRCMApplicable;
        public string AccountGroupID;
        public string AccountGroupName;
        public IDName L_IGST;
        public IDName L_CGST;
        public IDName L_SGST;
        public IDName L_UTGST;
        public IDName L_Cess;
        /// <summary>
        /// Holds the same list instance the caller assigns, so InputFor_GetVoucherException shares
        /// the document's own Detail list rather than copying it.
        /// </summary>
        public List<LANRERIAWebDocItemDetail> Detail; 

        public LANRERIAInputFor_GetVoucherException()
        { }

        /// <summary>
        /// Copies only five header values, and every other field keeps its default (null, zero or
        /// false) until the caller sets it. CommonInfo and its VNo must be non-null, or this
        /// throws.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException(LANRERIAWebTransactionCommonInfo CommonInfo)
        {
            this.Branch = CommonInfo.Branch;
            this.Division = CommonInfo.Division;
            this.VoucherNumber = CommonInfo.VNo.CombineVoucherNumber;
            // The header keeps its date as a string, so it is parsed to DateTime here through
            // LANRERIAConvert.
            this.VoucherDate = LANRERIAConvert.ToDateTimeFromString(CommonInfo.VDate);
            this.VType = CommonInfo.VType;
        }
    }
    /// <summary>
    /// Request for a voucher number: the combined number, its series number, prefix and suffix,
    /// plus the branch, division, counter and firm ids and the date that scope it.
    /// </summary>
    public class LANRERIAInputFor_GetVoucherNumber
    {
        public string VNo;
        public int VNoNo;
        public string VDate;
        public string VType;
        public string BranchID;
        public string DivisionID;
        public string CounterID;
        public string FirmID;
        public string VPrefix;
        public string VSuffix;

        public LANRERIAInputFor_GetVoucherNumber()
        { }

        /// <summary>
        /// Reads the Counter and Firm ids as well as Branch and Division, so all four, and VNo,
        /// must be non-null on the header.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber(LANRERIAWebTransactionCommonInfo web_class)
        {
            this.VNo = web_class.VNo.CombineVoucherNumber;
            this.VNoNo = web_class.VNo.FormSeriesNo;
            this.BranchID = web_class.Branch.id;
            this.CounterID = web_class.Counter.id;
            this.FirmID = web_class.Firm.id;
            this.DivisionID = web_class.Division.id;
            // The voucher type is sent as the enum's ToString text, not as its numeric value.
            this.VType = web_class.VType.ToString();
            this.VDate = web_class.VDate;
            this.VPrefix = web_class.VNo.FormSeriesPrefix;
            this.VSuffix = web_class.VNo.FormSeriesSuffix;
        }
    }
}
