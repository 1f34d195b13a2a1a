/*
 * Models a proforma invoice as one serializable contract: a transaction header, party and currency
 * selections, billing, logistics, extra document data and a list of item rows. A caller runs
 * SetDefaultValuesAndCleanData to replace null parts and cascade cleaning into nested objects and
 * rows, then runs IsValid, which needs a non-empty Detail list. After that, the InputFor_ methods
 * project the same state into request objects for GST tax, tender, scheduling, extension, linkage,
 * raw/finish, multi-detail and detail-extension saves, and for voucher numbering, authorization
 * and exception lookups. Most of them read voucher identity (ID, VType, branch, division, date)
 * from CommonInfo, so they all share one header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
namespace ObmeNia
{
    [DataContractAttribute]
    public class LANRERIAWebProformaInvoiceInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// GSTType is a plain integer passed unchanged into the GST tax request.
        /// </summary>
        [DataMemberAttribute]
        public Int32 GSTType;
        [DataMemberAttribute]
        public IDName Party;
        [DataMemberAttribute]
        public IDName SubParty;
        [DataMemberAttribute]
        public IDName Currency;
        [DataMemberAttribute]
        public Double ConvRate;
        [DataMemberAttribute]
        public IDName Brand;
        [DataMemberAttribute]
        public LANRERIAOrderStock OrderStock;
        [DataMemberAttribute]
        public Int32 DomesticForeign;
        [DataMemberAttribute]
        public IDName SampleType;
        [DataMemberAttribute]
        public double Advance;
        [DataMemberAttribute]
        public bool SampleBillable;
        [DataMemberAttribute]
        public IDName ForBranch;
        [DataMemberAttribute]
        public IDName FromGodown;
        [DataMemberAttribute]
        public IDName Godown;
        [DataMemberAttribute]
        public string WorkOrderDescription;
        [DataMemberAttribute]
        public LANRERIAScheduleType ScheduleType;
        [DataMemberAttribute]
        public string PDCChequeNo;
        [DataMemberAttribute]
        public LANRERIAWebBillingCharges BillingInfo;
        [DataMemberAttribute]
        public LANRERIAWebPartyDocInfo PartyInfo;
        [DataMemberAttribute]
        public LANRERIAWebLogisticInfo LogisticInfo;
        [DataMemberAttribute]
        public LANRERIAWebDocumentUDF DocumentUDF;
        [DataMemberAttribute]
        public LANRERIAInventoryDocPostingGL DocumentPostingGL;
        [DataMemberAttribute]
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;
        /// <summary>
        /// Forwarded unchanged to the linkage save input.
        /// </summary>
        [DataMemberAttribute]
        public LANRERIAMenuMaster ParentDocumentOnUI;
        [DataMemberAttribute]
        public List<LANRERIAWebTenderDetail> TenderDetail;
        [DataMemberAttribute]
        public List<LANRERIAWebDocItemDetail> Detail;
        /// <summary>
        /// IsRequired = false is also the DataMemberAttribute default, so a payload may omit this
        /// member just as it may omit the others.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public string AutoProductionOrderID;
        /// <summary>
        /// Builds every reference member up front so callers can set nested ids without null
        /// checks. Instances read by DataContractSerializer skip this constructor and depend on
        /// SetDefaultValuesAndCleanData instead.
        /// </summary>
        public LANRERIAWebProformaInvoiceInfo()
        {
            Godown = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            Currency = new IDName();
            Brand = new IDName();
            SampleType = new IDName();
            ForBranch = new IDName();
            FromGodown = new IDName();
            BillingInfo = new LANRERIAWebBillingCharges();
            PartyInfo = new LANRERIAWebPartyDocInfo();
            LogisticInfo = new LANRERIAWebLogisticInfo();
            DocumentUDF = new LANRERIAWebDocumentUDF();
            DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            TenderDetail = new List<LANRERIAWebTenderDetail>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebDocItemDetail>();
        }
        /// <summary>
        /// Each nested object is replaced before its own SetDefaultValuesAndCleanData is called,
        /// which keeps those calls from hitting null. IDName members get no further cleaning.
        /// Tender and item rows are cleaned one by one, so a null entry inside either list would
        /// throw.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Godown == null)
            {
                Godown = new IDName();
            }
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
            if (Brand == null)
            {
                Brand = new IDName();
            }
            if (SampleType == null)
            {
                SampleType = new IDName();
            }
            if (ForBranch == null)
            {
                ForBranch = new IDName();
            }
            if (FromGodown == null)
            {
                FromGodown = new IDName();
            }
            if (BillingInfo == null)
            {
                BillingInfo = new LANRERIAWebBillingCharges();
            }
            BillingInfo.SetDefaultValuesAndCleanData();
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
            if (DocumentPostingGL == null)
            {
                DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            }
            DocumentPostingGL.SetDefaultValuesAndCleanData();
            if (DocumentExtraInfo == null)
            {
                DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            }
            DocumentExtraInfo.SetDefaultValuesAndCleanData();
            if (TenderDetail == null)
            {
                TenderDetail = new List<LANRERIAWebTenderDetail>();
            }
            foreach (LANRERIAWebTenderDetail item in TenderDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebDocItemDetail>();
            }
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }
        /// <summary>
        /// Merges control values from CommonInfo first and then from PartyInfo into one dictionary
        /// through LANRERIAConvert.AppendControlDictionary. How clashing keys are resolved depends
        /// on that helper.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> ret = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(ret, CommonInfo.GetControlValues());
            LANRERIAConvert.AppendControlDictionary(ret, PartyInfo.GetControlValues());
            return ret;
        }
        /// <summary>
        /// Collects the inputs for a GST tax recalculation. PartyInfo.PartyEndUserDetail, its State
        /// and PlaceOfSupply are dereferenced, so they must be non-null when this is called.
        /// </summary>
        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST()
            {
                VDate = CommonInfo.VDate,
                BranchID = CommonInfo.Branch.id,
                PartyID = Party.id,
                SubPartyID = SubParty.id,
                EndUserStateID = PartyInfo.PartyEndUserDetail.State.id,
                PlaceOfSupplyID = PartyInfo.PlaceOfSupply.id,
                VType = CommonInfo.VType,
                GSTType = GSTType
            };
        }
        /// <summary>
        /// Supplies the agent, party and salesman names for narration tokens, plus an empty
        /// cash/bank ledger value, and lets CommonInfo assemble the text from VoucherConfig and
        /// DefaultNarrationConfig. Dictionary.Add throws on a duplicate key, so each option is
        /// added exactly once.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> ColumnValues = new Dictionary<LANRERIANarrationOption, string>();
            ColumnValues.Add(LANRERIANarrationOption.txtAgent, PartyInfo.Agent.name);
            ColumnValues.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            ColumnValues.Add(LANRERIANarrationOption.txtParty, Party.name);
            ColumnValues.Add(LANRERIANarrationOption.txtSalesman, PartyInfo.Salesman.name);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, ColumnValues);
        }
        /// <summary>
        /// Checks run in order: header, then presence of detail rows, then each row, and the first
        /// failure wins. For example, a valid header with an empty Detail returns the DetailIsBlank
        /// sub-error code without any row being examined.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret;
            }
            // A null list and an empty list produce the same error.
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                ret = item.IsValid(master_type);
                if (ret.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success);
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Detail[0] supplies the item group, so this needs at least one row with
            // ItemUIProperty set; a successful IsValid guarantees the row count. Amount comes from
            // BillingInfo.BillAmount, which makes this the only authorization input in these
            // contracts that carries a non-zero amount.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Party = { id = Party.id },
                Salesman = { id = PartyInfo.Salesman.id },
                Godown = { id = Godown.id },
                Brand = { id = Brand.id },
                Top1ItemGroup = { id = Detail[0].ItemUIProperty.ItemGroup.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = BillingInfo.BillAmount,
                currentLevel = 1
            };
        }
        /// <summary>
        /// Copies voucher identity, conversion rate, voucher number and bill amount for the tender
        /// save. CounterID is left empty.
        /// </summary>
        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            return new LANRERIAInputFor_SaveTender()
            {
                PartyID = Party.id,
                VID = CommonInfo.ID,
                ConvRate = ConvRate,
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                VType = CommonInfo.VType,
                NewMode = CommonInfo.NewMode,
                VDate = CommonInfo.VDate,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber,
                BillAmount = BillingInfo.BillAmount,
                CounterID = "",
            };
        }
        /// <summary>
        /// ToBranchID is left empty; every other value is a header identity field.
        /// </summary>
        public LANRERIAInputFor_SaveOrderScheduling InputFor_SaveOrderScheduling()
        {
            return new LANRERIAInputFor_SaveOrderScheduling()
            {
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                ToBranchID = "",
                VDate = CommonInfo.VDate,
                VID = CommonInfo.ID,
                VType = CommonInfo.VType
            };
        }
        /// <summary>
        /// Starts from the header's values, then lets LogisticInfo, PartyInfo and BillingInfo each
        /// write their own fields. If two of them set the same field, the later call's value stays.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin input = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(input);
            input.CreditDaysBasedOn = PartyInfo.CreditDaysBasedOn;
            input.DocumentUDF = DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(input);
            PartyInfo.SetValueForSaveInDocumentExtin(input);
            BillingInfo.SetValueForSaveInDocumentExtin(input);
            // Totals start at zero, and a null Detail leaves them there.
            input.TotalDocQty = 0;
            input.TotalStkQty = 0;
            input.TotalGPackQty = 0;
            input.TotalPackQty = 0;
            if (Detail != null)
            {
                foreach (LANRERIAWebDocItemDetail detail in Detail)
                {
                    input.TotalDocQty += detail.DocQty;
                    // Stock quantity falls back to document quantity when a row has none. For
                    // example, rows (DocQty 10, StkQty 0) and (DocQty 5, StkQty 4) give
                    // TotalStkQty 10 + 4 = 14 and TotalDocQty 15.
                    input.TotalStkQty += detail.StkQty == 0 ? detail.DocQty : detail.StkQty;
                    input.TotalGPackQty += detail.GPackQty;
                    input.TotalPackQty += detail.PackQty;
                }
            }
            // Extra-info values are copied straight across. AgGE, AgAlert, DocumentGateEntry,
            // RateList, KanDestination and DiscountCategory must be non-null, and AgBillID is
            // always empty here.
            input.AgDocNo = DocumentExtraInfo.AgDocNo;
            input.AgDocDate = DocumentExtraInfo.AgDocDate;
            input.AgGENo = DocumentExtraInfo.AgGENo;
            input.AgGEDate = DocumentExtraInfo.AgGEDate;
            input.AgAlertNo = DocumentExtraInfo.AgAlertNo;
            input.AgAlertDate = DocumentExtraInfo.AgAlertDate;
            input.AgGEID = DocumentExtraInfo.AgGE.id;
            input.AgAlertID = DocumentExtraInfo.AgAlert.id;
            input.AgBillID = "";
            input.DocumentGateEntryID = DocumentExtraInfo.DocumentGateEntry.id;
            input.AutoExpiryDate = DocumentExtraInfo.AutoExpiryDate;
            input.PostingOption = DocumentExtraInfo.PostingOption;
            input.RateListID = DocumentExtraInfo.RateList.id;
            input.KanTransportationMode = DocumentExtraInfo.KanTransportationMode;
            input.KanVehicleType = DocumentExtraInfo.KanVehicleType;
            input.KanDestinationID = DocumentExtraInfo.KanDestination.id;
            input.DiscountCategoryID = DocumentExtraInfo.DiscountCategory.id;
            return input;
        }
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage input = new LANRERIAInputFor_SaveInLinkage();
            input.VID = CommonInfo.ID;
            input.VType = CommonInfo.VType;
            input.BranchID = CommonInfo.Branch.id;
            input.DivisionID = CommonInfo.Division.id;
            // Every proforma invoice is linked as MaterialConversion. Each row's linkage values
            // come from LANRERIAInputFor_SaveInLinkageDetail.GetFromItem.
            input.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            input.VDate = CommonInfo.VDate;
            input.ParentDocumentOnUI = ParentDocumentOnUI;
            input.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            // This loop and the ones in the following methods need a non-null Detail, as left by
            // SetDefaultValuesAndCleanData.
            foreach (var item in Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail tmp = new LANRERIAInputFor_SaveInLinkageDetail();
                tmp.GetFromItem(item);
                input.Detail.Add(tmp);
            }
            return input;
        }
        public LANRERIAInputFor_SaveInRawFinish InputFor_SaveInRawFinish()
        {
            // Pairs each row ID with its RawFinishInfo so raw/finish data is saved per row, in
            // Detail order.
            LANRERIAInputFor_SaveInRawFinish ret = new LANRERIAInputFor_SaveInRawFinish();
            ret.VID = CommonInfo.ID;
            ret.VType = CommonInfo.VType;
            ret.BranchID = CommonInfo.Branch.id;
            ret.VDate = CommonInfo.VDate;
            ret.DivisionID = CommonInfo.Division.id;
            ret.VNo = CommonInfo.VNo;
            ret.Detail = new List<LANRERIAInputFor_SaveInRawFinish_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                LANRERIAInputFor_SaveInRawFinish_ItemInfo tmp = new LANRERIAInputFor_SaveInRawFinish_ItemInfo();
                tmp.ID = item.ID;
                tmp.RawFinInfo = item.RawFinishInfo;
                ret.Detail.Add(tmp);
            }
            return ret;
        }
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            // The multi-detail input takes its header fields from CommonInfo through its
            // constructor; only the row list is built here.
            LANRERIAInputFor_SaveInMultiDetail input = new LANRERIAInputFor_SaveInMultiDetail(CommonInfo);
            input.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo one = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                one.ID = item.ID;
                one.ItemID = item.Item.id;
                one.SubItemID = item.SubItem.id;
                one.UPCID = item.UPC.id;
                // parentDetailID comes from the row's linkage, so each row needs LinkageInfo as
                // well as Item, SubItem and UPC set.
                one.parentDetailID = item.LinkageInfo.DetailID;
                one.lstMultiDetail = item.MultiDetail;
                input.lstDetail.Add(one);
            }
            return input;
        }
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin input = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            input.VID = CommonInfo.ID;
            input.VType = CommonInfo.VType;
            input.BranchID = CommonInfo.Branch.id;
            input.DivisionID = CommonInfo.Division.id;
            // ConvRate is sent once at document level; per-row values come from GetFromItem.
            input.ConvRate = ConvRate;
            input.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo one = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                one.GetFromItem(item);
                input.lstDetail.Add(one);
            }
            return input;
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            // Exception checks receive both discount values, party, sub-party, currency and this
            // document's own Detail list object, shared rather than copied, so changes to one are
            // seen through the other.
            return new LANRERIAInputFor_GetVoucherException(CommonInfo)
            {
                Discount1Value = BillingInfo.Discount1Value,
                Discount2Value = BillingInfo.Discount2Value,
                PartyID = Party.id,
                SubPartyID = SubParty.id,
                CurrencyID = Currency.id,
                Detail = Detail
            };
        }
    }
}
