/*
 * Journal voucher exchanged with the web layer: a shared header in CommonInfo, a reversal document
 * reference and a list of ledger lines. Cleaning, validation and control values delegate to
 * CommonInfo and to each line. The remaining methods turn the header and lines into input objects
 * for the voucher-number, document-extension, voucher-exception, authorization, bill-outstanding
 * and TDS-detail calls. On deserialized data, SetDefaultValuesAndCleanData needs to run first,
 * because the other methods dereference CommonInfo and Detail without null checks of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{   
    [DataContract]
    public class LANRERIAWebJournalVoucherInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public LANRERIAMenuMaster ReversalDocumentType;
        [DataMember]
        public IDName ReversalDocument;
        [DataMember]
        public List<LANRERIAWebDocLedgerDetail> Detail;

        public LANRERIAWebJournalVoucherInfo() 
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            ReversalDocument = new IDName();
            Detail = new List<LANRERIAWebDocLedgerDetail>();
        }

        /// <summary>
        /// Sums the lines; InputFor_VoucherAuthorizationInfo uses the result as the authorization
        /// amount. For an Et_AdjustmentJournal only debits count, while for any other type both
        /// sides are added. So a pair of lines with debit 100 and credit 100 gives 100 for an
        /// adjustment journal and 200 otherwise.
        /// </summary>
        public double GetTotalAmount()
        {
            double total_amt = 0;

            // Detail must be non-null here; the constructor and SetDefaultValuesAndCleanData both
            // set it to a list.
            foreach (LANRERIAWebDocLedgerDetail docledger_detail in Detail)
            {
                if (CommonInfo.VType == LANRERIAMenuMaster.Et_AdjustmentJournal )
                {
                    total_amt = total_amt + docledger_detail.DebitAmount;
                }
                else
                {
                    total_amt = total_amt + docledger_detail.DebitAmount + docledger_detail.CreditAmount;
                }
            }

            return total_amt;
        }
       
        /// <summary>
        /// Replaces a null CommonInfo, ReversalDocument or Detail with a new empty instance, then
        /// lets CommonInfo and each ledger line clean themselves. After this, the other methods can
        /// read those members without null checks.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (ReversalDocument == null)
            {
                ReversalDocument = new IDName();
            }

            if (Detail == null)
            {
                Detail = new List<LANRERIAWebDocLedgerDetail>();
            }

            foreach (LANRERIAWebDocLedgerDetail detail in Detail)
            {
                detail.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Seeds the narration components with txtCashBankLedger mapped to an empty string.
        /// CommonInfo then combines them with the numbering config and the default narration
        /// setting, and its result is returned as is.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> NarrationDictionary = new Dictionary<LANRERIANarrationOption, string>();
            NarrationDictionary.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, NarrationDictionary);
        }

        /// <summary>
        /// Checks in a fixed order and returns the first failure: the header through
        /// CommonInfo.IsValid, then that at least one ledger line exists, then each line in list
        /// order. Success is returned only when all of these pass.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // This error value is replaced by the header check's result on the next line.
            LANRERIAServiceRetObject Ret_Obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            Ret_Obj = CommonInfo.IsValid(master_type);
            if (Ret_Obj.ReturnCode != LANRERIAServiceError.Success)
            {
                return Ret_Obj;
            }

            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }

            foreach(LANRERIAWebDocLedgerDetail detail in Detail)
            {
                Ret_Obj = detail.IsValid(master_type);
                if (Ret_Obj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return Ret_Obj;
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
       
        /// <summary>
        /// The input starts empty apart from PlaceOfSupply, so which fields it carries depends
        /// entirely on CommonInfo.SetValueForSaveInDocumentExtin.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin Input = new LANRERIAInputFor_SaveInDocumentExtin();

            CommonInfo.SetValueForSaveInDocumentExtin(Input);

            return Input;
        }

        public LANRERIAInputFor_SaveInFinanceDocumentExtin InputFor_SaveInFinanceDocumentExtin()
        {
            LANRERIAInputFor_SaveInFinanceDocumentExtin Input = new LANRERIAInputFor_SaveInFinanceDocumentExtin();

            CommonInfo.SetValueForSaveInFinanceDocumentExtin(Input);

            return Input;
        }       

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }

        /// <summary>
        /// Nested initializers such as Party = { id = "" } set id on the objects the authorization
        /// constructor already holds rather than creating new ones, so those members must be
        /// non-null after construction. The party, godown, brand, top item group, department and
        /// project IDs are blanked, and Amount comes from GetTotalAmount.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Party = { id = "" },
                Godown = { id = "" },
                Brand = { id = "" }, 
                Top1ItemGroup = { id = "" }, 
                Department = { id = "" }, 
                Project = { id = "" },
                Remark = "",
                Amount = this.GetTotalAmount(),
                currentLevel = 1
            };
        }

        /// <summary>
        /// Builds the bill outstanding input for one ledger line. Inside this method the parameter
        /// Detail hides the list field of the same name, so every Detail reference means the single
        /// line passed in.
        /// </summary>
        public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail(LANRERIAWebDocLedgerDetail Detail)
        {
            LANRERIAInputFor_BillOutstandingDetail Input = new LANRERIAInputFor_BillOutstandingDetail();

            Input.VID = this.CommonInfo.ID;
            Input.DetailID = Detail.ID;
            Input.CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber;
            Input.VType = this.CommonInfo.VType;
            Input.PartyID = Detail.Party.id;
            Input.SubPartyID = Detail.SubParty.id;
            Input.VDate = this.CommonInfo.VDate;
            // A line may carry its own reversal branch; when that id is not a valid GUID the
            // header branch is used instead. Division follows the same rule just below.
            Input.BranchID = Detail.ReversalBranch.id;
            if (!LANRERIAValidateData.IsValidGUID(Input.BranchID))
            {
                Input.BranchID = this.CommonInfo.Branch.id;
            }
            Input.DivisionID = Detail.ReversalDivision.id;
            if (!LANRERIAValidateData.IsValidGUID(Input.DivisionID))
            {
                Input.DivisionID = this.CommonInfo.Division.id;
            }

            Input.ToBranchID = ""; //BLANK
            Input.ToDivisionID = "";    //BLANK
            // Adding both sides gives the line amount whichever side holds it; for example, debit
            // 250 and credit 0 yield 250.
            Input.TotalAmount = Detail.DebitAmount + Detail.CreditAmount;
            Input.ConvRate = Detail.ConversionRate;
            Input.CurrencyID = Detail.Currency.id;
            Input.VoucherDrCr = Detail.DebitCredit;          

            return Input;
        }

        /// <summary>
        /// Builds the TDS detail input for one ledger line, resolving branch and division the same
        /// way InputFor_BillOutstandingDetail does. Here too the parameter Detail hides the list
        /// field.
        /// </summary>
        public LANRERIAInputFor_SaveInTDSDetail InputFor_SaveInTDSDetail(LANRERIAWebDocLedgerDetail Detail)
        {            
            LANRERIAInputFor_SaveInTDSDetail Input = new LANRERIAInputFor_SaveInTDSDetail();

            Input.VID = this.CommonInfo.ID;
            Input.VDate = this.CommonInfo.VDate;
            Input.VType = this.CommonInfo.VType;
            Input.BranchID = Detail.ReversalBranch.id;
            if (!LANRERIAValidateData.IsValidGUID(Input.BranchID))
            {
                Input.BranchID = this.CommonInfo.Branch.id;
            }
            Input.DivisionID = Detail.ReversalDivision.id;
            if (!LANRERIAValidateData.IsValidGUID(Input.DivisionID))
            {
                Input.DivisionID = this.CommonInfo.Division.id;
            }            
            Input.DetailID = Detail.ID;
            Input.GLID = Detail.Ledger.id;
            Input.SLID = Detail.SubLedger.id;
            Input.PartyID = Detail.Party.id;
            Input.SubPartyID = Detail.SubParty.id;
            Input.CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber;
            Input.ConvRate = Detail.ConversionRate;

            return Input;
        }
    }
}
