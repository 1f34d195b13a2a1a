/*
 * Data contracts for financial vouchers: grid posting rows with logic that nets amounts by
 * debit/credit side, request parameter bags, linkage results, and marketplace payment and PDC
 * received vouchers with their detail rows. The voucher classes share one pattern.
 * SetDefaultValuesAndCleanData replaces null members with empty objects, and IsValid runs its
 * checks in order and returns the first failure. InputFor_* methods copy CommonInfo and party
 * fields into request objects for other services. Cleaning should come first, because the
 * validation, narration and request builders dereference CommonInfo, Party, SubParty and nested
 * ids without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region class FinPostingInfo
    /// <summary>
    /// One posting row. SetFinGridAmount keeps a non-negative foreign amount, a base amount and a
    /// Dr/Cr side in step. SetCommonAttributeInRow fills the row's ledger attribute slots.
    /// </summary>
    [DataContract]
    public class FinPostingInfo
    {
        // Detail GL Posting common
        [DataMember]
        public string DetailID;
        [DataMember]
        public IDName Branch;
        [DataMember]
        public IDName Division;
        [DataMember]
        public LANRERIALedger Ledger;
        [DataMember]
        public LANRERIALedger ContraLedger;
        [DataMember]
        public int RowType;
        [DataMember]
        public IDName Currency;
        [DataMember]
        public LANRERIAWebAttributes LedgerAttributes;
        [DataMember]
        public IDName AgainstOrder;
        // Detail GL Posting Fin Grid Specific
        [DataMember]
        public LANRERIADebitCreditMode DebitCredit;
        /// <summary>
        /// Amount in the row's currency. After SetFinGridAmount it is never negative; the sign is
        /// carried by DebitCredit instead.
        /// </summary>
        [DataMember]
        public double CurAmount;
        /// <summary>
        /// Base-currency amount. SetFinGridAmount either stores an absolute accumulated value here
        /// or recomputes it from CurAmount and the rate.
        /// </summary>
        [DataMember]
        public double Amount;
        /// <summary>
        /// Written on every SetFinGridAmount call. It holds either the rate that was passed in, or
        /// one derived from the base and foreign amounts when a base amount was supplied.
        /// </summary>
        [DataMember]
        public double ConversionRate;
        //Cash Bank Table Specific
        [DataMember]
        public string ChequeNo;
        [DataMember]
        public string ReferalBank;
        [DataMember]
        public string Benificiery;
        [DataMember]
        public string Narration;
        [DataMember]
        public string RetentionDueDate;
        [DataMember]
        public string ClearingDate;
        [DataMember]
        public string RefNo;
        [DataMember]
        public string RefDate;

        [DataMember]
        public bool Used;

        /// <summary>
        /// Creates every nested reference member, so callers can assign id or name at once; string
        /// members stay null. An instance built by DataContractSerializer does not run
        /// constructors, so these members can be null in that case.
        /// </summary>
        public FinPostingInfo()
        {
            Ledger = new LANRERIALedger();
            ContraLedger = new LANRERIALedger();
            Currency = new IDName();
            Branch = new IDName();
            Division = new IDName();
            LedgerAttributes = new LANRERIAWebAttributes();
            AgainstOrder = new IDName();
        }
        /// <summary>
        /// PreDebitCredit equal to -1 sets the row from scratch. Any other value merges the
        /// incoming amount into the current CurAmount/DebitCredit, and the value itself is
        /// otherwise unused. _Amount is an optional base-currency amount; when it rounds to zero at
        /// three decimals, the base amount is derived from the rate instead.
        /// </summary>
        public void SetFinGridAmount(int PreDebitCredit, LANRERIADebitCreditMode CurDebitCredit, double _CurAmount, double _ConvRate, double _Amount = 0)
        {
            double _netamt = 0;
            // For a fresh row, a non-positive amount, zero included, flips the side and stores the
            // magnitude: -250 with Dr becomes CurAmount 250 Cr. _netamt keeps the signed input,
            // which is harmless because the derived rate below takes an absolute value.
            if (PreDebitCredit == -1)
            {
                if (_CurAmount > 0)
                {
                    CurAmount = _CurAmount;
                    DebitCredit = CurDebitCredit;
                }
                else
                {
                    CurAmount = Math.Abs(_CurAmount);
                    DebitCredit = LANRERIAConvert.ReverseDebitCredit(CurDebitCredit);
                    _Amount = Math.Abs(_Amount);
                }
                _netamt = _CurAmount;
            }
            else
            {
                double Debit = 0;
                double Credit = 0;
                // The incoming base amount is negated when it is on the opposite side to the
                // stored row. Adding it to the stored Amount below then nets base amounts the same
                // way the foreign amounts are netted here.
                if (CurDebitCredit != DebitCredit)
                {
                    _Amount = -_Amount;
                }
                // The stored amount goes on its current side and the incoming amount on its own
                // side, so each side is a sum and the larger one wins.
                if (DebitCredit == LANRERIADebitCreditMode.Dr)
                {
                    Debit = CurAmount;
                }
                else
                {
                    Credit = CurAmount;
                }
                if (CurDebitCredit == LANRERIADebitCreditMode.Dr)
                {
                    Debit = Debit + _CurAmount;
                }
                else
                {
                    Credit = Credit + _CurAmount;
                }

                // Example: stored Dr 100 and incoming Cr 150 give Debit 100 and Credit 150, so the
                // row becomes Cr 50. Equal sides fall to the else branch and yield Cr 0.
                if (Debit > Credit)
                {
                    _netamt = (Debit - Credit);
                    CurAmount = _netamt;
                    DebitCredit = LANRERIADebitCreditMode.Dr;
                }
                else
                {
                    _netamt = (Credit - Debit);
                    CurAmount = _netamt;
                    DebitCredit = LANRERIADebitCreditMode.Cr;
                }
            }
            // A supplied base amount is added to the stored Amount and the rate is re-derived.
            // Continuing the example, stored 8000 plus incoming 12000 negated to -12000 gives
            // -4000, so Amount is 4000 and the rate is |-4000 / 50| = 80. On the fresh-row path
            // the stored Amount is added too. A zero net keeps the passed rate and avoids dividing
            // by zero.
            if (LANRERIAConvert.ToLANRERIARound(_Amount, 3) != 0)
            {
                _Amount = _Amount + Amount;
                Amount = Math.Abs(_Amount);
                if (_netamt != 0)
                {
                    _ConvRate = Math.Abs((Math.Round(_Amount / _netamt, 5)));
                }
            }
            else
            {
                // With no base amount, Amount is replaced by ToBaseCurrency applied to the netted
                // CurAmount and the passed rate, rather than accumulated.
                Amount = LANRERIAConvert.ToBaseCurrency(CurAmount, _ConvRate);
            }

            ConversionRate = _ConvRate;
        }
        /// <summary>
        /// Copies each attribute into the slot picked by LedgerAttributeIndex: 1 to 10 go to
        /// Attribute1 to Attribute10, 11 goes to Employee, and any other index is skipped. A null
        /// or empty list does nothing. Entries apply in list order, so a later entry with a
        /// repeated index calls SetValue on the same slot again. LedgerAttributes must already
        /// exist, which the constructor ensures.
        /// </summary>
        public void SetCommonAttributeInRow(List<LANRERIAApplicationClass.CommonAttribute> CommonAttributeList)
        {
            if (CommonAttributeList != null && CommonAttributeList.Count > 0)
            {
                foreach (LANRERIAApplicationClass.CommonAttribute dr in CommonAttributeList)
                {
                    if (dr.LedgerAttributeIndex == 1)
                    {
                        this.LedgerAttributes.Attribute1.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 2)
                    {
                        this.LedgerAttributes.Attribute2.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 3)
                    {
                        this.LedgerAttributes.Attribute3.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 4)
                    {
                        this.LedgerAttributes.Attribute4.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 5)
                    {
                        this.LedgerAttributes.Attribute5.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 6)
                    {
                        this.LedgerAttributes.Attribute6.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 7)
                    {
                        this.LedgerAttributes.Attribute7.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 8)
                    {
                        this.LedgerAttributes.Attribute8.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 9)
                    {
                        this.LedgerAttributes.Attribute9.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 10)
                    {
                        this.LedgerAttributes.Attribute10.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                    else if (dr.LedgerAttributeIndex == 11)
                    {
                        this.LedgerAttributes.Employee.SetValue(dr.AttributeID.ToString(), dr.AttributeName);
                    }
                }
            }
        }
    }
    #endregion

    #region class LANRERIAReversalDocumentInputInfo
    /// <summary>
    /// Parameters naming a voucher by division, branch, date, ID, party and document type. The
    /// empty constructor leaves every string member null.
    /// </summary>
    [DataContract]
    public class LANRERIAReversalDocumentInputInfo
    {
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string VoucherDate;
        [DataMember]
        public string VoucherID;
        [DataMember]
        public string PartyID;
        [DataMember]
        public LANRERIAMenuMaster DocumentType;

        public LANRERIAReversalDocumentInputInfo()
        {
        }
    }
    #endregion

    #region class LANRERIAAutoClosingInputInfo
    /// <summary>
    /// Parameters naming a voucher by division, branch, date and ID only. All four stay null until
    /// assigned.
    /// </summary>
    [DataContract]
    public class LANRERIAAutoClosingInputInfo
    {
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string VoucherDate;
        [DataMember]
        public string VoucherID;
        public LANRERIAAutoClosingInputInfo()
        {
        }
    }
    #endregion

    #region class LANRERIAWebLinkageInputInfo
    /// <summary>
    /// Linkage request carrying a parent and a current document type, from/to pairs for division,
    /// branch and godown, party, brand, currency and GST type. The constructor sets nothing, so
    /// strings start null and GSTType starts at 0.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLinkageInputInfo
    {
        [DataMember]
        public LANRERIAMenuMaster ParentDocumentType;
        [DataMember]
        public LANRERIAMenuMaster CurrentVoucherType;
        [DataMember]
        public InvoiceType InvoiceType;
        [DataMember]
        public string DivisionID;
        [DataMember]
        public string ToDivisionID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string ToBranchID;
        [DataMember]
        public string GodownID;
        [DataMember]
        public string ToGodownID;
        [DataMember]
        public string VoucherDate;
        [DataMember]
        public string VoucherID;
        [DataMember]
        public string PartyID;
        [DataMember]
        public string SubPartyID;
        [DataMember]
        public string BrandID;
        [DataMember]
        public string CurrencyID;
        [DataMember]
        public int GSTType;

        public LANRERIAWebLinkageInputInfo()
        {
        }
    }
    #endregion

    #region class LANRERIAWebLinkageInfo
    /// <summary>
    /// Linkage result holding headers and item details in two separate lists. Both are created
    /// empty so results can be appended directly.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLinkageInfo
    {
        [DataMember]
        public List<LANRERIAWebLinkageHeader> HeaderList;
        [DataMember]
        public List<LANRERIAWebDocItemDetail> DetailList;

        public LANRERIAWebLinkageInfo()
        {
            HeaderList = new List<LANRERIAWebLinkageHeader>();
            DetailList = new List<LANRERIAWebDocItemDetail>();
        }
    }
    #endregion

    #region class LANRERIAWebLinkageHeader
    /// <summary>
    /// One linkable document header. The constructor creates every nested object; string, numeric,
    /// bool and VoucherType members keep their default values.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLinkageHeader
    {
        [DataMember]
        public string VoucherID;
        [DataMember]
        public string VoucherNo;
        [DataMember]
        public string VoucherDate;
        [DataMember]
        public string ReferenceNo;
        [DataMember]
        public string ReferenceDate;
        [DataMember]
        public LANRERIAMenuMaster VoucherType;
        [DataMember]
        public IDName Classification;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public IDName Godown;
        [DataMember]
        public IDName ToGodown;
        [DataMember]
        public IDName Currency;
        [DataMember]
        public double ConvRate;
        [DataMember]
        public IDName Brand;
        [DataMember]
        public IDName Branch;
        [DataMember]
        public IDName ToBranch;
        [DataMember]
        public int GSTType;
        [DataMember]
        public bool RCMApplicable;
        [DataMember]
        public LANRERIAWebBillingCharges BillingInfo;
        [DataMember]
        public LANRERIAWebPartyDocInfo PartyInfo;
        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;
        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;
        [DataMember]
        public LANRERIAInventoryDocPostingGL DocumentPostingGL;
        [DataMember]
        public LANRERIAWebAttributes PostingGLLedgerAttributes;
        [DataMember]
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;
        [DataMember]
        public LANRERIAWebTDSInfo TDSInfo;
        public LANRERIAWebLinkageHeader()
        {
            Party = new IDName();
            SubParty = new IDName();
            Classification = new IDName();
            Godown = new IDName();
            ToGodown = new IDName();
            Currency = new IDName();
            Brand = new IDName();
            Branch = new IDName();
            ToBranch = new IDName();
            BillingInfo = new LANRERIAWebBillingCharges();
            PartyInfo = new LANRERIAWebPartyDocInfo();
            LogisticInfo = new LANRERIAWebLogisticInfo();
            DocumentUDF = new LANRERIAWebDocumentUDF();
            DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            PostingGLLedgerAttributes = new LANRERIAWebAttributes();
            DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            TDSInfo = new LANRERIAWebTDSInfo();
        }
    }
    #endregion

    #region class LANRERIAWebMarketPlacePaymentInfo
    /// <summary>
    /// Marketplace payment voucher: a bank GL/SL and party at header level, a list of settlement
    /// detail lines, and provisional expense entries validated and saved alongside them.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMarketPlacePaymentInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName BankGL;
        [DataMember]
        public IDName BankSL;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public double TotalBillAmount;
        [DataMember]
        public List<LANRERIAWebMarketPlacePaymentDetailInfo> Detail;
        [DataMember]
        public List<LANRERIAWebProvisionalExpenseInfo> ProvisionalExpenseList;
        public LANRERIAWebMarketPlacePaymentInfo()
        {
            BankGL = new IDName();
            BankSL = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            Detail = new List<LANRERIAWebMarketPlacePaymentDetailInfo>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>();
        }

        /// <summary>
        /// Replaces each null member with an empty one. Each provisional expense entry is cleaned
        /// in turn, then CommonInfo is cleaned; Detail rows are not visited here.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (BankGL == null)
            {
                BankGL = new IDName();
            }
            if (BankSL == null)
            {
                BankSL = new IDName();
            }
            if (Party == null)
            {
                Party = new IDName();
            }
            if (SubParty == null)
            {
                SubParty = new IDName();
            }
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebMarketPlacePaymentDetailInfo>();
            }
            if (ProvisionalExpenseList == null)
            {
                ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>();
            }
            // The null check on ProvisionalExpenseList must come before this loop, because
            // iterating a null list throws.
            foreach (LANRERIAWebProvisionalExpenseInfo Info in ProvisionalExpenseList)
            {
                Info.SetDefaultValuesAndCleanData();
            }

            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Control values come only from CommonInfo; this voucher's own fields add none.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Contributes only the party name, under txtParty. CommonInfo.AddDefaultNarrationComponent
        /// combines it with the numbering config and the default narration setting.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> NarrationValues = new Dictionary<LANRERIANarrationOption, string>();
            NarrationValues.Add(LANRERIANarrationOption.txtParty, Party.name);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, NarrationValues);
        }

        /// <summary>
        /// Checks in order: at least one detail, each detail, the reference date, then each
        /// provisional expense. The first failing result is returned. The detail row IsValid shown
        /// returns Success, so the detail loop cannot fail as written.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }

            // This placeholder Error is always overwritten in the loop, because Detail is known to
            // be non-empty at this point.
            LANRERIAServiceRetObject retObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            foreach (LANRERIAWebMarketPlacePaymentDetailInfo webinfo in Detail)
            {
                retObj = webinfo.IsValid(master_type);
                if (retObj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return retObj;
                }
            }

            // A reference date that converts to DBMinimumDate skips the comparison. Otherwise it
            // must not be later than VDate; the same day passes.
            if (LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) != LANRERIAConvert.DBMinimumDate)
            {
                if (LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) > LANRERIAConvert.ToDateTimeFromString(CommonInfo.VDate))
                {
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Ref.Date Cannott be Greater than Voucher Date", LANRERIASubErrorCode.Ref_Date_Cannott_be_Greater_than_Voucher_Date);
                }
            }

            // Guards the case where IsValid is called without SetDefaultValuesAndCleanData having
            // run first.
            if (ProvisionalExpenseList != null)
            {
                foreach (LANRERIAWebProvisionalExpenseInfo ProvisionalExpenseWebinfo in ProvisionalExpenseList)
                {
                    retObj = ProvisionalExpenseWebinfo.IsValid(master_type);
                    if (retObj.ReturnCode != LANRERIAServiceError.Success)
                    {
                        return retObj;
                    }
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        /// <summary>
        /// A nested initializer such as Party = { id = ... } creates no object. It sets id on
        /// objects the LANRERIAWebVoucherAuthorizationInfo constructor must already have made, or
        /// it throws NullReferenceException. The right-hand Party.id is this voucher's party.
        /// Authorization starts at level 1 with blank department, project and remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Party = { id = Party.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,
            };
        }

        /// <summary>
        /// The list reference itself is passed, so the request and this voucher share one
        /// ProvisionalExpenseList.
        /// </summary>
        public LANRERIAInputFor_SaveInProvisionalExpense InputFor_SaveInProvisionalExpense()
        {
            return new LANRERIAInputFor_SaveInProvisionalExpense()
            {
                VID = CommonInfo.ID,
                VType = CommonInfo.VType,
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                VDate = CommonInfo.VDate,
                ProvisionalExpenseList = this.ProvisionalExpenseList
            };
        }

        /// <summary>
        /// The base request built from CommonInfo, extended with this voucher's party and sub-party
        /// ids.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo)
            {
                PartyID = Party.id,
                SubPartyID = SubParty.id,
            };
        }
    }
    #endregion

    #region class LANRERIAWebPDCReceivedInfo
    /// <summary>
    /// PDC received voucher: one currency and conversion rate at header level for all rows, with
    /// party and foreign amount held per detail row.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPDCReceivedInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName Currency;
        [DataMember]
        public double ConvRate;
        [DataMember]
        public List<LANRERIAWebPDCReceivedDetailInfo> Detail;

        public LANRERIAWebPDCReceivedInfo()
        {
            Currency = new IDName();
            Detail = new List<LANRERIAWebPDCReceivedDetailInfo>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        /// <summary>
        /// Nulls are replaced and CommonInfo is cleaned; detail rows are not cleaned here, so call
        /// each row's own method where it is needed.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Currency == null)
            {
                Currency = new IDName();
            }
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebPDCReceivedDetailInfo>();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Supplies an empty cash/bank ledger component, because this voucher has no header-level
        /// bank ledger.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> NarrationValues = new Dictionary<LANRERIANarrationOption, string>();
            NarrationValues.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, NarrationValues);
        }

        /// <summary>
        /// Only the non-empty check can fail as written, because each PDC row's IsValid returns
        /// Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }

            LANRERIAServiceRetObject retObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            foreach (LANRERIAWebPDCReceivedDetailInfo webinfo in Detail)
            {
                retObj = webinfo.IsValid(master_type);
                if (retObj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return retObj;
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        /// <summary>
        /// Unlike the marketplace version, no party id is copied; Department and Project must be
        /// pre-created by the constructor.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1,
            };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }

        /// <summary>
        /// The parameter Detail hides the Detail list field, so Detail.ID and Detail.Party refer to
        /// the single row passed in. CommonInfo.VNo and the row's Party and SubParty must be
        /// non-null. The rate comes from the header, not the row.
        /// </summary>
        public LANRERIAInputFor_SaveInTDSDetail InputFor_SaveInTDSDetail(LANRERIAWebPDCReceivedDetailInfo Detail)
        {
            return new LANRERIAInputFor_SaveInTDSDetail()
            {
                VID = CommonInfo.ID,
                VDate = CommonInfo.VDate,
                VType = CommonInfo.VType,
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                DetailID = Detail.ID,
                PartyID = Detail.Party.id,
                SubPartyID = Detail.SubParty.id,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber,
                ConvRate = this.ConvRate
            };
        }

        /// <summary>
        /// Bill-outstanding request for one row. It uses the row's FCAmount as the total and the
        /// header's currency and rate, fixes the side as Cr, and leaves to-branch and to-division
        /// blank.
        /// </summary>
        public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail(LANRERIAWebPDCReceivedDetailInfo Detail)
        {
            return new LANRERIAInputFor_BillOutstandingDetail()
            {
                VID = CommonInfo.ID,
                DetailID = Detail.ID,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber,
                VType = CommonInfo.VType,
                PartyID = Detail.Party.id,
                SubPartyID = Detail.SubParty.id,
                VDate = CommonInfo.VDate,
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                ToBranchID = "",
                ToDivisionID = "",
                TotalAmount = Detail.FCAmount,
                ConvRate = this.ConvRate,
                CurrencyID = this.Currency.id,
                VoucherDrCr = LANRERIADebitCreditMode.Cr
            };
        }
    }
    #endregion

    #region class LANRERIAWebPDCReceivedDetailInfo
    /// <summary>
    /// One post-dated cheque row: its party, amount, cheque data, TDS info, attributes and the bill
    /// adjustments set against it.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPDCReceivedDetailInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public IDName Salesman;
        [DataMember]
        public double FCAmount;
        [DataMember]
        public string ChequeNo;
        [DataMember]
        public string ChequeDate;
        [DataMember]
        public string PresentDate;
        [DataMember]
        public string BankRef;
        [DataMember]
        public string Remark;
        [DataMember]
        public LANRERIAWebTDSInfo TDSInfo;
        [DataMember]
        public LANRERIAWebAttributes Attribute;
        [DataMember]
        public List<LANRERIAWebBillAdjustmentDetail> BillAdjustmentDetail;

        public LANRERIAWebPDCReceivedDetailInfo()
        {
            Party = new IDName();
            SubParty = new IDName();
            Salesman = new IDName();
            TDSInfo = new LANRERIAWebTDSInfo();
            Attribute = new LANRERIAWebAttributes();
            BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();
        }

        /// <summary>
        /// Returns null, so callers must not index into the result.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Besides replacing nulls, it cleans TDSInfo and Attribute after making sure they exist.
        /// Items inside BillAdjustmentDetail are left untouched.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Party == null)
            {
                Party = new IDName();
            }
            if (SubParty == null)
            {
                SubParty = new IDName();
            }
            if (Salesman == null)
            {
                Salesman = new IDName();
            }
            if (TDSInfo == null)
            {
                TDSInfo = new LANRERIAWebTDSInfo();
            }
            TDSInfo.SetDefaultValuesAndCleanData();

            if (Attribute == null)
            {
                Attribute = new LANRERIAWebAttributes();
            }
            Attribute.SetDefaultValuesAndCleanData();

            if (BillAdjustmentDetail == null)
            {
                BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();
            }
        }

        /// <summary>
        /// Performs no checks and returns Success for any row.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion

    #region class LANRERIAWebMarketPlacePaymentDetailInfo
    /// <summary>
    /// One settlement line: identifiers, a date, a remark, payment and FA types, and a set of
    /// separate numeric components. The class does no arithmetic on them, so any totals are
    /// computed elsewhere.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMarketPlacePaymentDetailInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string OrderID;
        [DataMember]
        public string InvoiceNo;
        [DataMember]
        public string InvoiceID;
        [DataMember]
        public string DetailDate;
        [DataMember]
        public double SettlementAmount;
        [DataMember]
        public double BillAmount;
        [DataMember]
        public double TotalCharges;
        [DataMember]
        public double SelfOfferValue;
        [DataMember]
        public double MPOfferValue;
        [DataMember]
        public double Reimbursement;
        [DataMember]
        public double FAFee;
        [DataMember]
        public double MarketingFee;
        [DataMember]
        public double CollectionFee;
        [DataMember]
        public double CourierFee;
        [DataMember]
        public double Commission;
        [DataMember]
        public double Misc;
        [DataMember]
        public double TDSReimbursement;
        [DataMember]
        public double TCS;
        [DataMember]
        public double PickPack;
        [DataMember]
        public double CustomerShippingFee;
        [DataMember]
        public double ReverseShippingFee;
        [DataMember]
        public double StorageRecall;
        [DataMember]
        public double TDS;
        [DataMember]
        public double Topup;
        [DataMember]
        public double Reedem;
        [DataMember]
        public string Remark;
        [DataMember]
        public MarketPlacePaymentType PaymentType;
        [DataMember]
        public MarketPlaceFAType FAType;


        public LANRERIAWebMarketPlacePaymentDetailInfo()
        {
        }
        /// <summary>
        /// Returns null, like the PDC row, so callers must handle a missing dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;

        }
        /// <summary>
        /// Does nothing. The constructor is empty too, so string members stay null unless assigned
        /// or deserialized.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            
        }
        /// <summary>
        /// Performs no checks and always returns Success, which is why the marketplace voucher's
        /// detail loop never fails.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
