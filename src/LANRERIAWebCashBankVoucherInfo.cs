/*
 * Carries a cash or bank voucher between client and service as a data contract: header data in
 * CommonInfo, the cash/bank ledger choice, the on-behalf-of branch and division, and a list of
 * ledger detail lines in Detail. SetDefaultValuesAndCleanData replaces null references and cleans
 * the header, the attribute and each line. It should run before IsValid and the InputFor_
 * builders, which dereference these members without checks. The InputFor_ methods turn the
 * voucher, or one of its lines, into inputs for numbering, exception, authorization, bill
 * outstanding, TDS and finance document extension steps, mostly by reading CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCashBankVoucherInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName CBLedger;

        [DataMember]
        public IDName CBSubLedger;

        [DataMember]
        public LANRERIAWebAttributes CBAttribute;

        [DataMember]
        public IDName OnBehalfOfBranch;

        [DataMember]
        public IDName OnBehalfOfDivision;

        [DataMember]
        public IDName ChequePrintFormat;

        [DataMember]
        public LANRERIAPostingOption BankPosting;

        [DataMember]
        public LANRERIAPaymentVoucherType PaymentVoucherType;

        [DataMember]
        public List<LANRERIAWebDocLedgerDetail> Detail;

        /// <summary>
        /// Gives each IDName, attribute, header and list member a fresh instance, so a voucher
        /// built in code is usable at once; BankPosting and PaymentVoucherType are not set here. A
        /// deserialized voucher relies on SetDefaultValuesAndCleanData instead, since
        /// DataContractSerializer does not run constructors.
        /// </summary>
        public LANRERIAWebCashBankVoucherInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CBLedger = new IDName();
            CBSubLedger = new IDName();
            CBAttribute = new LANRERIAWebAttributes();
            OnBehalfOfBranch = new IDName();
            OnBehalfOfDivision = new IDName();
            ChequePrintFormat = new IDName();
            Detail = new List<LANRERIAWebDocLedgerDetail>();
        }

        /// <summary>
        /// Each null check comes before the matching nested clean call, because CommonInfo,
        /// CBAttribute and every line are cleaned through their own SetDefaultValuesAndCleanData.
        /// Entries inside Detail must themselves be non-null, as the loop calls a method on each.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (CBLedger == null) CBLedger = new IDName();
            if (CBSubLedger == null) CBSubLedger = new IDName();
            if (ChequePrintFormat == null) ChequePrintFormat = new IDName();

            if (CBAttribute == null) CBAttribute = new LANRERIAWebAttributes();
            CBAttribute.SetDefaultValuesAndCleanData();

            if (OnBehalfOfBranch == null) OnBehalfOfBranch = new IDName();
            if (OnBehalfOfDivision == null) OnBehalfOfDivision = new IDName();

            if (Detail == null) Detail = new List<LANRERIAWebDocLedgerDetail>();
            foreach (LANRERIAWebDocLedgerDetail details in Detail)
            {
                details.SetDefaultValuesAndCleanData();
            }
        }

        /// <summary>
        /// Checks the header first and returns its first failure, then requires at least one ledger
        /// line and returns DetailIsBlank for a null or empty list, then returns the first line
        /// whose own IsValid fails; success comes only when all of these pass.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_rslt = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret_rslt = CommonInfo.IsValid(master_type);
            if (ret_rslt.ReturnCode != LANRERIAServiceError.Success)
                return ret_rslt;

            if (Detail == null || Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            foreach (LANRERIAWebDocLedgerDetail detail in Detail)
            {
                ret_rslt = detail.IsValid(master_type);
                if (ret_rslt.ReturnCode != LANRERIAServiceError.Success)
                    return ret_rslt;
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// The only component this type supplies is the cash/bank ledger name under
        /// txtCashBankLedger; CommonInfo combines it with the numbering config and the narration
        /// template to build the text.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> DctComponentValue = new Dictionary<LANRERIANarrationOption, string>();

            DctComponentValue.Add(LANRERIANarrationOption.txtCashBankLedger, CBLedger.name);

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, DctComponentValue);
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Plain sum over Detail, which must be non-null; an empty list gives 0, and lines debiting
        /// 500 and 250 give 750. The credit total below works the same way.
        /// </summary>
        public double GetDebitTotalAmount()
        {
            double dblRslt = 0;
            foreach (LANRERIAWebDocLedgerDetail item in Detail)
            {
                dblRslt += item.DebitAmount;
            }
            return dblRslt;
        }

        public double GetCreditTotalAmount()
        {
            double dblRslt = 0;
            foreach (LANRERIAWebDocLedgerDetail item in Detail)
            {
                dblRslt += item.CreditAmount;
            }
            return dblRslt;
        }

        /// <summary>
        /// Adds the currency fluctuation deduction amount from each line's TDS info, so every line
        /// needs TDSInfo and CurrencyFluctuation set or the loop throws.
        /// </summary>
        public double GetFluctuationTotalAmount()
        {
            double dblRslt = 0;
            foreach (LANRERIAWebDocLedgerDetail item in Detail)
            {
                dblRslt += item.TDSInfo.CurrencyFluctuation.Ded_Amount;
            }
            return dblRslt;
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }

        /// <summary>
        /// Builds the authorization input from the header, then blanks the party, godown, brand,
        /// top item group, department and project ids and the remark, so the input carries empty
        /// values for all of them.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo(LANRERIAYesNo UseBankReceiptPaymentAsJournal)
        {
            LANRERIAWebVoucherAuthorizationInfo ret_rslt = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            ret_rslt.Party.id = "";
            ret_rslt.Godown.id = "";
            ret_rslt.Brand.id = "";
            ret_rslt.Top1ItemGroup.id = "";
            ret_rslt.Department.id = "";
            ret_rslt.Project.id = "";
            ret_rslt.Remark = "";
            // Bank payment and receipt vouchers treated as journals count only the debit side;
            // every other case counts both sides. With one line debiting 1000 and another
            // crediting 1000, the first case gives 1000 and the second 2000.
            if (UseBankReceiptPaymentAsJournal == LANRERIAYesNo.Yes && (CommonInfo.VType == LANRERIAMenuMaster.Et_BankPayment || CommonInfo.VType == LANRERIAMenuMaster.Et_BankReceipt))
                ret_rslt.Amount = GetDebitTotalAmount();
            else
                ret_rslt.Amount = GetDebitTotalAmount() + GetCreditTotalAmount();
            ret_rslt.currentLevel = 1;
            return ret_rslt;
        }

        /// <summary>
        /// The parameter Detail hides the list field of the same name, so every Detail. here reads
        /// the one line passed in. The on-behalf-of branch and division become the target ids, and
        /// TotalAmount adds both sides of the line, e.g. debit 300 and credit 0 give 300.
        /// </summary>
        public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail(LANRERIAWebDocLedgerDetail Detail)
        {
            return new LANRERIAInputFor_BillOutstandingDetail()
            {
                VID = CommonInfo.ID
                ,
                DetailID = Detail.ID
                ,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber
                ,
                VType = CommonInfo.VType
                ,
                PartyID = Detail.Party.id
                ,
                SubPartyID = Detail.SubParty.id
                ,
                VDate = CommonInfo.VDate
                ,
                BranchID = CommonInfo.Branch.id
                ,
                DivisionID = CommonInfo.Division.id
                ,
                ToBranchID = OnBehalfOfBranch.id
                ,
                ToDivisionID = OnBehalfOfDivision.id
                ,
                TotalAmount = Detail.DebitAmount + Detail.CreditAmount
                ,
                ConvRate = Detail.ConversionRate
                ,
                CurrencyID = Detail.Currency.id
                ,
                VoucherDrCr = Detail.DebitCredit
            };
        }

        /// <summary>
        /// Header ids, date, type and combined voucher number come from CommonInfo, while ledger,
        /// subledger, party, sub party and conversion rate come from the single line passed in.
        /// </summary>
        public LANRERIAInputFor_SaveInTDSDetail InputFor_SaveInTDSDetail(LANRERIAWebDocLedgerDetail Detail)
        {
            return new LANRERIAInputFor_SaveInTDSDetail()
            {
                VID = CommonInfo.ID
                ,
                VDate = CommonInfo.VDate
                ,
                VType = CommonInfo.VType
                ,
                BranchID = CommonInfo.Branch.id
                ,
                DivisionID = CommonInfo.Division.id
                ,
                DetailID = Detail.ID
                ,
                GLID = Detail.Ledger.id
                ,
                SLID = Detail.SubLedger.id
                ,
                PartyID = Detail.Party.id
                ,
                SubPartyID = Detail.SubParty.id
                ,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber
                ,
                ConvRate = Detail.ConversionRate
            };
        }

        public LANRERIAInputFor_SaveInFinanceDocumentExtin InputFor_SaveInFinanceDocumentExtin()
        {
            LANRERIAInputFor_SaveInFinanceDocumentExtin objRslt = new LANRERIAInputFor_SaveInFinanceDocumentExtin();

            CommonInfo.SetValueForSaveInFinanceDocumentExtin(objRslt);
            return objRslt;
        }
    }
}
