/*
 * Defines one ledger line of a finance voucher and the context object used to validate it. A line
 * is created with its nested objects in place and is repaired by SetDefaultValuesAndCleanData,
 * which also cascades into the linkage, TDS and bill-adjustment members. Two IsValid overloads
 * apply different rules. One checks the ledger id and then delegates to TDSInfo; the other applies
 * setup-driven rules taken from LANRERIAInputFor_LedgerDetailValidation and does not check the
 * ledger id. Both return the first failure they find.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDocLedgerDetail : TORLANIAWebClass
    {
        [DataMember]
        public int Sequence;
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Ledger;
        [DataMember]
        public IDName SubLedger;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public IDName AgainstOrder;
        [DataMember]
        public IDName Currency;
        [DataMember]
        public double ConversionRate;
        [DataMember]
        public LANRERIADebitCreditMode DebitCredit;
        /// <summary>
        /// FCAmount is the figure the setup-driven IsValid compares with the cash payment limit.
        /// DebitAmount and CreditAmount are not read by either validation here.
        /// </summary>
        [DataMember]
        public double FCAmount;
        [DataMember]
        public double DebitAmount;
        [DataMember]
        public double CreditAmount;
        [DataMember]
        public string Narration;
        [DataMember]
        public LANRERIAWebAttributes Attribute;
        [DataMember]
        public IDName BankRef;
        [DataMember]
        public string Benificiery;
        [DataMember]
        public string ReferenceNo;
        [DataMember]
        public string ChequeNo;
        [DataMember]
        public string ChequeDate;
        [DataMember]
        public string ClearingDate;
        [DataMember]
        public IDName Salesman;
        [DataMember]
        public string TransID;
        [DataMember]
        public LANRERIAWebTDSInfo TDSInfo;
        [DataMember]
        public FinanceLinkageProperty PaymentAdvice;
        [DataMember]
        public FinanceLinkageProperty ClaimForm;
        [DataMember]
        public FinanceLinkageProperty ChequeReceipt; 
        [DataMember]
        public List<LANRERIAWebBillAdjustmentDetail> BillAdjustmentDetail;
        [DataMember]
        public LANRERIAWebDisplayLedgerProperyOnVoucher LedgerUIProperty;
        [DataMember]
        public LANRERIADocumentStatus RowStatus;
        [DataMember]
        public IDName ReversalDivision;
        [DataMember]
        public IDName ReversalBranch;

        /// <summary>
        /// Creates every IDName, linkage, TDS, attribute and list member, so a new line can be
        /// edited or validated without null checks.
        /// </summary>
        public LANRERIAWebDocLedgerDetail()
        {
            Ledger  = new IDName();
            SubLedger  = new IDName();
            Party   = new IDName();
            SubParty   = new IDName();
            Salesman  = new IDName();
            Currency  = new IDName();
            LedgerUIProperty = new LANRERIAWebDisplayLedgerProperyOnVoucher();
            Attribute  = new LANRERIAWebAttributes();
            BankRef  = new IDName();
            TDSInfo = new LANRERIAWebTDSInfo();
            AgainstOrder = new IDName();
            PaymentAdvice = new FinanceLinkageProperty();
            ClaimForm = new FinanceLinkageProperty();
            ChequeReceipt = new FinanceLinkageProperty();
            BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();
            ReversalDivision = new IDName();
            ReversalBranch = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Replaces null members with fresh objects, then runs the nested cleanups on
        /// PaymentAdvice, ClaimForm, ChequeReceipt, TDSInfo and each bill adjustment row. Each null
        /// check must stay ahead of its cascade call, and a null element inside
        /// BillAdjustmentDetail would make the final loop throw.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Ledger == null)
                this.Ledger = new IDName();

            if (this.SubLedger == null)
                this.SubLedger = new IDName();

            if (this.Party == null)
                this.Party = new IDName();

            if (this.SubParty == null)
                this.SubParty = new IDName();

            if (this.Salesman == null)
                this.Salesman = new IDName();

            if (this.Currency == null)
                this.Currency = new IDName();

            if (this.LedgerUIProperty == null)
                this.LedgerUIProperty = new LANRERIAWebDisplayLedgerProperyOnVoucher();

            if(this.ReversalDivision == null)
                this.ReversalDivision = new IDName();

            if(this.ReversalBranch == null)
                this.ReversalBranch = new IDName();

            if (this.Attribute == null)
                this.Attribute = new LANRERIAWebAttributes();

            if (this.BankRef == null)
                this.BankRef = new IDName();

            if (this.AgainstOrder == null)
                this.AgainstOrder = new IDName();

            if (this.PaymentAdvice == null)
                this.PaymentAdvice = new FinanceLinkageProperty();

            this.PaymentAdvice.SetDefaultValuesAndCleanData();
            
            if (this.ClaimForm == null)
                this.ClaimForm = new FinanceLinkageProperty();

            this.ClaimForm.SetDefaultValuesAndCleanData();

            if (this.ChequeReceipt == null)
                this.ChequeReceipt = new FinanceLinkageProperty();

            this.ChequeReceipt.SetDefaultValuesAndCleanData();

            if (this.TDSInfo == null)
                this.TDSInfo = new LANRERIAWebTDSInfo();

            this.TDSInfo.SetDefaultValuesAndCleanData();

            if (this.BillAdjustmentDetail == null)
                this.BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();

            foreach (var bill in BillAdjustmentDetail)
	        {
                bill.SetDefaultValuesAndCleanData();
	        }
        }
        /// <summary>
        /// Requires a valid GUID in Ledger.id, then returns any failure from TDSInfo.IsValid
        /// unchanged. TDSInfo must be non-null, so the line should be cleaned first.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(this.Ledger.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Ledger Cannot be left blank", LANRERIASubErrorCode.Ledger_Cannot_Left_Blank);
            }

            LANRERIAServiceRetObject ret = this.TDSInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
                return ret;

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success,"");
        }
        /// <summary>
        /// Runs its checks in a fixed order and the first failure wins: party or subledger,
        /// required attributes, employee, currency, then the cash discount, fluctuation and WCT
        /// posting GLs, then the cash payment limit. These failures carry no sub-error code. input,
        /// input.CompanyDivisionSetup.General and the line's LedgerUIProperty, Attribute and
        /// TDSInfo must all be non-null.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAInputFor_LedgerDetailValidation input)
        {
            // A party ledger needs Party, and also SubParty when the input says sub-parties apply.
            // Any other ledger needs SubLedger only when its UI property marks it applicable.
            if (LedgerUIProperty.IsParty)
            {
                if (!LANRERIAValidateData.IsValidGUID(this.Party.id))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Party Cannot be left blank");

                if (input.IsSubPartyApplicable && !LANRERIAValidateData.IsValidGUID(this.SubParty.id))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "SubParty Cannot be left blank");
            }
            else
            {
                if (LedgerUIProperty.SubLedgerApplicable && !LANRERIAValidateData.IsValidGUID(this.SubLedger.id))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "SubLedger Cannot be left blank");
            }

            if (input.GLAttributeSetup != null)
            {
                // Checks at most ten attribute slots and never goes past the shorter of the two
                // lists. For example, with three setup entries and ten applicability flags, only
                // slots 0 to 2 are tested. A slot fails when it applies to this ledger, its setup
                // forbids blanks and the attribute id is not a valid GUID. GetAttribute is
                // 1-based, hence i + 1.
                for (int i = 0; i < 10; i++)
                {
                    if (i < input.GLAttributeSetup.Count && i < LedgerUIProperty.AttributeApplicable.Count)
                    {
                        if (LedgerUIProperty.AttributeApplicable[i] && !input.GLAttributeSetup[i].AllowBlank)
                            if (!LANRERIAValidateData.IsValidGUID(Attribute.GetAttribute(i + 1).id))
                                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Attribute " + input.GLAttributeSetup[i].Description + " Cannot be left blank");
                    }
                }
            }

            if (LedgerUIProperty.LinkWithEmployee && !LANRERIAValidateData.IsValidGUID(Attribute.Employee.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee Cannot be left blank");

            // Currency is required only for finance transactions in a multi-currency setup.
            // Because && short-circuits, DocumentProperty is read only when multiple currency is
            // switched on.
            if ((input.CompanyDivisionSetup.General.MultipleCurrency == LANRERIAYesNo.Yes) && (input.DocumentProperty.FunctionType == FCAUIFunctionType.FinanceTransaction) && !LANRERIAValidateData.IsValidGUID(Currency.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Currency Cannot be left blank");

            // Any non-zero cash discount, positive or negative, needs a posting GL.
            if (TDSInfo.CashDiscount.Ded_Amount != 0 && !LANRERIAValidateData.IsValidGUID(TDSInfo.CashDiscount.PostingGL.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Cash Discount GL cannot be left blank");

            // Fluctuation amounts are checked only in a multi-currency setup. Otherwise a non-zero
            // fluctuation with a blank GL passes.
            if (input.CompanyDivisionSetup.General.MultipleCurrency == LANRERIAYesNo.Yes)
            {
                if (TDSInfo.CurrencyFluctuation.Ded_Amount != 0 && !LANRERIAValidateData.IsValidGUID(TDSInfo.CurrencyFluctuation.PostingGL.id))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Fluctuation GL cannot be left blank");
            }

            if (TDSInfo.WCT.Ded_Amount != 0 && !LANRERIAValidateData.IsValidGUID(TDSInfo.WCT.PostingGL.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "WCT GL cannot be left blank");

            // Applies only to cash payment vouchers, and a limit of 0 or less turns the check off.
            // The amount must be strictly greater than the limit to fail, so with a limit of 10000
            // an FCAmount of 10000 passes and 10000.01 fails.
            if (input.vtype == LANRERIAMenuMaster.Et_CashPayment && input.CompanyDivisionSetup.Finance.MaxCashPayment > 0 && this.FCAmount > input.CompanyDivisionSetup.Finance.MaxCashPayment)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Cash Payment cannot be greater than " + input.CompanyDivisionSetup.Finance.MaxCashPayment);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// Validation context for a ledger line. The setup-driven IsValid reads CompanyDivisionSetup,
    /// DocumentProperty, GLAttributeSetup, vtype and IsSubPartyApplicable, and a null
    /// GLAttributeSetup skips the attribute checks.
    /// </summary>
    [DataContract]
    public class LANRERIAInputFor_LedgerDetailValidation
    {
        [DataMember]
        public FCANCompanyDivisionSetup CompanyDivisionSetup;
        [DataMember]
        public FCANDocumentSetupForUse DocumentSetup;
        [DataMember]
        public LANRERIADocumentProperty DocumentProperty;
        /// <summary>
        /// Read alongside LedgerUIProperty.AttributeApplicable by index: entry i describes
        /// attribute i + 1, and its AllowBlank and Description drive the check and its message.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebGLAttributeSetupInfo> GLAttributeSetup;
        [DataMember]
        public string VoucherDate;
        [DataMember]
        public string VoucherID;
        [DataMember]
        public LANRERIAMenuMaster vtype;
        [DataMember]
        public string BranchID;
        [DataMember]
        public System.Boolean IsGridEdit;
        [DataMember]
        public System.Collections.Generic.List<LANRERIAWebDocLedgerDetail> lstDetails;
        [DataMember]
        public int ClickedRowSequence;

        /// <summary>
        /// When true, a party ledger line must also carry a valid SubParty id.
        /// </summary>
        [DataMember]
        public bool IsSubPartyApplicable;
    }
}
