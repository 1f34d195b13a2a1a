/*
 * Holds one provisional-expense accounting line and converts it to and from the full ledger-detail
 * class LANRERIAWebDocLedgerDetail. CopyFrom and GetFullClass map the same fields in opposite
 * directions. For the bank reference only the name survives a round trip.
 * LANRERIAWebInterBranchInfo calls SetDefaultValuesAndCleanData and then IsValid on each entry of
 * its ProvisionalExpenseList.
 */
namespace ObmeNia
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIAWebProvisionalExpenseInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName GL;
        [DataMember]
        public IDName SL;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public IDName Currency;
        [DataMember]
        public double ConvRate;
        [DataMember]
        public double DebitAmount;
        [DataMember]
        public double CreditAmount;
        [DataMember]
        public double FCAmount;
        [DataMember]
        public LANRERIADebitCreditMode DebitCredit;
        [DataMember]
        public string ChequeNo;
        [DataMember]
        public string BankReference;
        [DataMember]
        public string Benificiery;
        [DataMember]
        public string Narration;
        [DataMember]
        public string ChequeDate;
        [DataMember]
        public LANRERIAWebAttributes GLAttributes;

        /// <summary>
        /// Creates every IDName and the attributes object, so CopyFrom can call SetValue on them
        /// directly.
        /// </summary>
        public LANRERIAWebProvisionalExpenseInfo()
        {
            this.GL = new IDName();
            this.SL = new IDName();
            this.Party = new IDName();
            this.SubParty = new IDName();
            this.Currency = new IDName();
            GLAttributes = new LANRERIAWebAttributes();
        }


        /// <summary>
        /// No null check is made, so LedgerDet and its BankRef and Attribute must be non-null. Only
        /// BankRef's name is kept, as BankReference.
        /// </summary>
        public void CopyFrom(LANRERIAWebDocLedgerDetail LedgerDet)
        {
            GL.SetValue(LedgerDet.Ledger);
            SL.SetValue(LedgerDet.SubLedger);
            Party.SetValue(LedgerDet.Party);
            SubParty.SetValue(LedgerDet.SubParty);
            Currency.SetValue(LedgerDet.Currency);
            DebitAmount = LedgerDet.DebitAmount;
            CreditAmount = LedgerDet.CreditAmount;
            DebitCredit = LedgerDet.DebitCredit;
            ChequeNo = LedgerDet.ChequeNo;
            ChequeDate = LedgerDet.ChequeDate;
            BankReference = LedgerDet.BankRef.name;
            Benificiery = LedgerDet.Benificiery;
            Narration = LedgerDet.Narration;
            this.ConvRate = LedgerDet.ConversionRate;
            this.FCAmount = LedgerDet.FCAmount;
            this.GLAttributes.CopyFrom(LedgerDet.Attribute);
        }

        /// <summary>
        /// Fills a new ledger detail through SetValue and CopyFrom on its members. This relies on
        /// the LANRERIAWebDocLedgerDetail constructor having created Ledger, SubLedger, Party,
        /// SubParty, Currency, BankRef and Attribute.
        /// </summary>
        public LANRERIAWebDocLedgerDetail GetFullClass()
        {
            LANRERIAWebDocLedgerDetail OResult = new LANRERIAWebDocLedgerDetail();
            OResult.Ledger.SetValue(GL);
            OResult.SubLedger.SetValue(SL);
            OResult.Party.SetValue(Party);
            OResult.SubParty.SetValue(SubParty);
            OResult.Currency.SetValue(Currency);
            OResult.DebitAmount = DebitAmount;
            OResult.CreditAmount = CreditAmount;
            OResult.DebitCredit = DebitCredit;
            OResult.ChequeNo = ChequeNo;
            OResult.ChequeDate = ChequeDate;
            OResult.BankRef.name = this.BankReference;
            OResult.Benificiery = Benificiery;
            OResult.Narration = Narration;
            OResult.Attribute.CopyFrom(this.GLAttributes);
            OResult.ConversionRate = this.ConvRate;
            OResult.FCAmount = this.FCAmount;
            return OResult;
        }

        /// <summary>
        /// Reports no control values, and the result is always null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Currency is not among the parts recreated here, so it stays null if it arrived null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.GL == null)
            {
                this.GL = new IDName();
            }
            if (this.SL == null)
            {
                this.SL = new IDName();
            }
            if (this.Party == null)
            {
                this.Party = new IDName();
            }
            if (this.SubParty == null)
            {
                this.SubParty = new IDName();
            }
            if (this.GLAttributes == null)
            {
                this.GLAttributes = new LANRERIAWebAttributes();
            }
            this.GLAttributes.SetDefaultValuesAndCleanData();
        }


        /// <summary>
        /// GL must hold a valid GUID id, and at least one of DebitAmount or CreditAmount must be
        /// non-zero. Example: debit 0 with credit 250 passes, while both at 0 fails with
        /// Amount_Cannot_be_Zero. Only exact zero is rejected, so a negative amount passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(this.GL.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "GL cannot be left blank", LANRERIASubErrorCode.GL_Cannot_Left_Blank);
            }
            if ((this.DebitAmount == 0) && (this.CreditAmount == 0))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Amount cannot be zero", LANRERIASubErrorCode.Amount_Cannot_be_Zero);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

}
