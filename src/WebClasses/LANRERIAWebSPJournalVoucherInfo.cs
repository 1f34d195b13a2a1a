/*
 * Holds a journal voucher with one party as a data contract: header in CommonInfo, currency, a
 * flat set of tax figures, ledger lines in Detail and bill adjustment rows.
 * SetDefaultValuesAndCleanData fills null references and lists, cleans nested objects and defaults
 * ConvRate to 1. For purchase debit and credit note journals it also fills a missing reference
 * number and date from the voucher. IsValid checks the header and then requires and checks the
 * ledger lines. The InputFor_ methods copy voucher keys from CommonInfo, plus party and amount
 * fields, into requests for numbering, authorization, exceptions, bill outstanding, TDS and
 * document extin saves.
 */
using ObmeNia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebSPJournalVoucherInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public IDName Dispatch;

        [DataMember]
        public IDName Currency;

        /// <summary>
        /// Conversion rate for Currency. It is 0 after construction, becomes 1 in
        /// SetDefaultValuesAndCleanData, and is passed to the bill outstanding and TDS inputs.
        /// </summary>
        [DataMember]
        public double ConvRate;

        [DataMember]
        public LANRERIAWebPartyDocInfo PartyInfo;

        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;

        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;

        [DataMember]
        public LANRERIAWebTDSInfo TDSInfo;

        [DataMember]
        public double SalePurchaseValue;

        [DataMember]
        public double Taxable;

        [DataMember]
        public IDName Taxcode;

        [DataMember]
        public double TaxRate;

        [DataMember]
        public double TaxAmount;

        /// <summary>
        /// Forwarded as RetentionOtherPer in InputFor_SaveInDocumentExtin, while CessAmount goes to
        /// CessValue.
        /// </summary>
        [DataMember]
        public double CessRate;

        [DataMember]
        public double CessAmount;

        /// <summary>
        /// Sent unchanged as TotalAmount for bill outstanding. In LANRERIAWebChallanInfo, by
        /// contrast, retentions and advance are subtracted first.
        /// </summary>
        [DataMember]
        public double BillAmount;

        /// <summary>
        /// Its id becomes AgBillID in the document extin input.
        /// </summary>
        [DataMember]
        public IDName AgainstInvoice;

        [DataMember]
        public IDName Item;

        /// <summary>
        /// Copied into the document extin input right after CommonInfo has written its part.
        /// </summary>
        [DataMember]
        public LANRERIAPostingOption PostingOption;


        /// <summary>
        /// Ledger lines. IsValid requires at least one and validates each.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebDocLedgerDetail> Detail;
        
        /// <summary>
        /// Cleaned by SetDefaultValuesAndCleanData but not checked by IsValid.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebBillAdjustmentDetail> BillAdjustmentDetail;




        //------------------------------------------------

        public LANRERIAWebSPJournalVoucherInfo()
        {
            // Every reference and list starts as an empty instance. The numeric tax figures,
            // ConvRate and PostingOption keep their defaults.
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Party = new IDName();
            SubParty = new IDName();
            Currency = new IDName();
            PartyInfo = new LANRERIAWebPartyDocInfo();
            LogisticInfo = new LANRERIAWebLogisticInfo();
            DocumentUDF = new LANRERIAWebDocumentUDF();
            TDSInfo = new LANRERIAWebTDSInfo();
            Detail = new List<LANRERIAWebDocLedgerDetail>();
            BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();
            Taxcode = new IDName();
            AgainstInvoice = new IDName();
            Item = new IDName();
            Dispatch = new IDName();
        }


        /// <summary>
        /// Null members become empty instances, and the nested objects, ledger lines and bill
        /// adjustment rows clean themselves. CommonInfo is cleaned before the reference fill at the
        /// end, because that fill reads its VType, VNo, ReferenceNo, ReferenceDate and VDate.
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
            if (Currency == null)
            {
                Currency = new IDName();
            }
            if (Taxcode == null)
            {
                Taxcode = new IDName();
            }
            if (Dispatch == null)
            {
                Dispatch = new IDName();
            }
            if (Item == null)
            {
                Item = new IDName();
            }
            if (AgainstInvoice == null)
            {
                AgainstInvoice = new IDName();
            }
            if (PartyInfo == null)
            {
                PartyInfo = new LANRERIAWebPartyDocInfo();
            }
            PartyInfo.SetDefaultValuesAndCleanData();
            if (LogisticInfo == null)
            {
                LogisticInfo = new LANRERIAWebLogisticInfo();
            }
            LogisticInfo.SetDefaultValuesAndCleanData();
            if (DocumentUDF == null)
            {
                DocumentUDF = new LANRERIAWebDocumentUDF();
            }
            DocumentUDF.SetDefaultValuesAndCleanData();

            //------------------------------------
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            // Must run before the VType check below, which dereferences CommonInfo and its VNo.
            CommonInfo.SetDefaultValuesAndCleanData();

            //------------
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebDocLedgerDetail>();
            }
            foreach (LANRERIAWebDocLedgerDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            //------------
            if (BillAdjustmentDetail == null)
            {
                BillAdjustmentDetail = new List<LANRERIAWebBillAdjustmentDetail>();
            }
            foreach (LANRERIAWebBillAdjustmentDetail item in BillAdjustmentDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }
            //--TDS
            if (TDSInfo == null)
            {
                TDSInfo = new LANRERIAWebTDSInfo();
            }
            TDSInfo.SetDefaultValuesAndCleanData();
            //-
            if (this.ConvRate == 0)
            {
                // A zero rate is treated as unset and replaced by 1. Other values are left as
                // sent.
                this.ConvRate = 1;
            }
            //--

            if (this.CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseDebitNoteJournal
                || this.CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseCreditNoteJournal)
            {
                // Only for purchase debit and credit note journals: a null, empty or whitespace
                // ReferenceNo takes the combined voucher number.
                if (string.IsNullOrWhiteSpace(CommonInfo.ReferenceNo))
                {
                    this.CommonInfo.ReferenceNo = this.CommonInfo.VNo.CombineVoucherNumber;
                }
                // A ReferenceDate that converts to DBMinimumDate counts as missing and is replaced
                // by VDate.
                if (LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) == LANRERIAConvert.DBMinimumDate)
                {
                    CommonInfo.ReferenceDate = CommonInfo.VDate;
                }
            }

        }


        /// <summary>
        /// Supplies only the agent, party and salesman names plus an empty cash or bank entry. No
        /// godown or branch placeholders are added, unlike LANRERIAWebChallanInfo.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> dictComponentValue = new Dictionary<LANRERIANarrationOption, string>();
            //----
            dictComponentValue.Add(LANRERIANarrationOption.txtAgent, this.PartyInfo.Agent.name);
            dictComponentValue.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            dictComponentValue.Add(LANRERIANarrationOption.txtParty, this.Party.name);
            dictComponentValue.Add(LANRERIANarrationOption.txtSalesman, this.PartyInfo.Salesman.name);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, dictComponentValue);
        }


        /// <summary>
        /// Delegates entirely to CommonInfo.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Checks the header first, then a non-empty Detail, then each ledger line, and returns
            // the first failure. BillAdjustmentDetail and TDSInfo are not checked here.
            LANRERIAServiceRetObject obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            //-------
            obj = this.CommonInfo.IsValid(master_type);
            if (obj.ReturnCode != LANRERIAServiceError.Success)
            {
                return obj;
            }
            //-----
            if (this.Detail == null || this.Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }
            foreach (LANRERIAWebDocLedgerDetail dr in this.Detail)
            {
                obj = dr.IsValid(master_type);
                if (obj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return obj;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }



        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The nested initializer sets id on the Party object the constructor already holds, so
            // that object must be non-null. Beyond what the constructor takes from CommonInfo,
            // only the party id is set; no amount, godown or item group is passed.
            LANRERIAWebVoucherAuthorizationInfo obj = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Party = { id = this.Party.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };

            return obj;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            // Both discounts are sent as 0, and no Detail list is attached.
            LANRERIAInputFor_GetVoucherException obj = new LANRERIAInputFor_GetVoucherException(this.CommonInfo)
            {
                Discount1Value = 0,
                Discount2Value = 0,
                PartyID = this.Party.id,
                SubPartyID = this.SubParty.id,
                CurrencyID = this.Currency.id
            };
            return obj;
        }

        public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail()
        {
            // Uses the stored BillAmount as TotalAmount with no deductions. The to-branch and
            // to-division keys are sent empty.
            return new LANRERIAInputFor_BillOutstandingDetail()
            {
                VID = this.CommonInfo.ID,
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
                VType = this.CommonInfo.VType,
                PartyID = this.Party.id,
                SubPartyID = this.SubParty.id,
                VDate = this.CommonInfo.VDate,
                BranchID = this.CommonInfo.Branch.id,
                DivisionID = this.CommonInfo.Division.id,
                ToBranchID = "",
                ToDivisionID = "",
                TotalAmount = this.BillAmount,
                ConvRate = this.ConvRate,
                CurrencyID = this.Currency.id,
                VoucherDrCr = this.CommonInfo.VoucherProcessVariables.VoucherDebitCredit
            };
            
        }


        public LANRERIAInputFor_SaveInTDSDetail InputFor_SaveInTDSDetail()
        {
            // Sends the same keys as LANRERIAWebChallanInfo.InputFor_SaveInTDSDetail. TDSInfo
            // itself is not part of this request.
            return new LANRERIAInputFor_SaveInTDSDetail() 
            { 
                VID = this.CommonInfo.ID, 
                VDate = this.CommonInfo.VDate, 
                VType = this.CommonInfo.VType, 
                BranchID = this.CommonInfo.Branch.id, 
                DivisionID = this.CommonInfo.Division.id, 
                PartyID = this.Party.id, 
                SubPartyID = this.SubParty.id, 
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber, 
                ConvRate = this.ConvRate 
            };
        }

        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            // CommonInfo writes first, then DocumentUDF, PostingOption and AgBillID are set, then
            // LogisticInfo and PartyInfo write their parts. A helper that writes PostingOption or
            // AgBillID overrides the values set before it.
            LANRERIAInputFor_SaveInDocumentExtin obj = new LANRERIAInputFor_SaveInDocumentExtin();

            this.CommonInfo.SetValueForSaveInDocumentExtin(obj);
            obj.DocumentUDF = this.DocumentUDF;
            obj.PostingOption = PostingOption;

            //----------
            obj.AgBillID = this.AgainstInvoice.id; 
            //-------
            this.LogisticInfo.SetValueForSaveInDocumentExtin(obj);
            //-------
            this.PartyInfo.SetValueForSaveInDocumentExtin(obj);
            //------------
            obj.TaxRate = this.TaxRate;
            // The tax fields are assigned last, so no helper above can change them.
            obj.CessValue = this.CessAmount;
            obj.RetentionOtherPer = this.CessRate;


            return obj;
        }


    }
}
