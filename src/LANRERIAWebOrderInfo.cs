/*
 * Carries an order document as a data contract: shared header data in CommonInfo, references for
 * party, currency, brand, godowns and sample type, billing, party, logistic, UDF, posting and
 * extra-info sections, tender rows and item rows in Detail. SetDefaultValuesAndCleanData fills
 * null sections and lists and cascades cleanup into each of them, and IsValid checks CommonInfo
 * and then each item row. The InputFor_ methods project this state into request objects for tax
 * lookup, voucher numbering, authorization, exception lookup, and tender, scheduling, header and
 * row saves, so they expect a cleaned and validated instance.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebOrderInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        /// <summary>
        /// Passed unchanged into the GST tax-info request; its codes are not interpreted here.
        /// </summary>
        [DataMember]
        public int GSTType;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public IDName Currency;
        /// <summary>
        /// Copied as it is into the tender and detail-extension save inputs; no default is applied,
        /// so a rate that was never sent stays 0.
        /// </summary>
        [DataMember]
        public double ConvRate;
        [DataMember]
        public IDName Brand;
        [DataMember]
        public LANRERIAOrderStock OrderStock;
        [DataMember]
        public int DomesticForeign;
        [DataMember]
        public IDName SampleType;
        [DataMember]
        public double Advance;
        [DataMember]
        public bool SampleBillable;
        [DataMember]
        public IDName ForBranch;
        [DataMember]
        public IDName FromGodown;
        [DataMember]
        public IDName Godown;
        [DataMember]
        public string WorkOrderDescription;
        [DataMember]
        public LANRERIAScheduleType ScheduleType;
        [DataMember]
        public string PDCChequeNo;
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
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;
        /// <summary>
        /// Forwarded only to the linkage save input.
        /// </summary>
        [DataMember]
        public LANRERIAMenuMaster ParentDocumentOnUI;
        [DataMember]
        public System.Collections.Generic.List<LANRERIAWebTenderDetail> TenderDetail;
        /// <summary>
        /// Item rows: IsValid requires at least one, and four of the save-input builders map them
        /// one-for-one in list order.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<LANRERIAWebDocItemDetail> Detail;
        [DataMember(IsRequired = false)]
        public string AutoProductionOrderID;

        /// <summary>
        /// The IDName references, document sections, CommonInfo and both lists start non-null, the
        /// same set that SetDefaultValuesAndCleanData restores; numeric, flag and string fields
        /// keep their language defaults.
        /// </summary>
        public LANRERIAWebOrderInfo()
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

            TenderDetail = new System.Collections.Generic.List<LANRERIAWebTenderDetail>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();

            Detail = new List<LANRERIAWebDocItemDetail>();
        }

        /// <summary>
        /// Each section is created if it is null and then asked to clean itself, so creation must
        /// come before the call; rows in TenderDetail and Detail are cleaned in place and must not
        /// be null entries.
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
                TenderDetail = new System.Collections.Generic.List<LANRERIAWebTenderDetail>();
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
                Detail = new System.Collections.Generic.List<LANRERIAWebDocItemDetail>();
            }

            foreach (LANRERIAWebDocItemDetail ch in Detail)
            {
                ch.SetDefaultValuesAndCleanData();
            }
        }

        /// <summary>
        /// Merges CommonInfo's control values first and PartyInfo's second into one dictionary
        /// through AppendControlDictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            System.Collections.Generic.Dictionary<LANRERIAControlNames, string> lstReturn = new System.Collections.Generic.Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(lstReturn, CommonInfo.GetControlValues());
            LANRERIAConvert.AppendControlDictionary(lstReturn, PartyInfo.GetControlValues());

            return lstReturn;
        }

        /// <summary>
        /// Copies date, branch, party, sub-party, end-user state, place of supply, voucher type and
        /// GSTType into the tax request; PartyInfo, its PartyEndUserDetail and State, and
        /// PlaceOfSupply must all be non-null or this throws.
        /// </summary>
        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST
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
        /// Supplies agent, party and salesman names plus an empty cash/bank ledger value, which
        /// CommonInfo.AddDefaultNarrationComponent combines with VoucherConfig and
        /// DefaultNarrationConfig. Each option key is added only once, since Dictionary.Add throws
        /// on a duplicate key.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            System.Collections.Generic.Dictionary<LANRERIANarrationOption, string> lstAdd = new System.Collections.Generic.Dictionary<LANRERIANarrationOption, string>();
            lstAdd.Add(LANRERIANarrationOption.txtAgent, PartyInfo.Agent.name);
            lstAdd.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            lstAdd.Add(LANRERIANarrationOption.txtParty, Party.name);
            lstAdd.Add(LANRERIANarrationOption.txtSalesman, PartyInfo.Salesman.name);

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, lstAdd);
        }

        /// <summary>
        /// Stops at the first failure: CommonInfo is checked first, then Detail must hold at least
        /// one row, then each row's own IsValid runs in list order. Example: with three rows where
        /// the second fails, the second row's result is returned and the third is never checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retvalue = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            retvalue = CommonInfo.IsValid(master_type);
            if (retvalue.ReturnCode != LANRERIAServiceError.Success)
            {
                return retvalue;
            }

            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);

            }
            else
            {
                foreach (LANRERIAWebDocItemDetail item in Detail)
                {
                    retvalue = item.IsValid(master_type);
                    if (retvalue.ReturnCode != LANRERIAServiceError.Success)
                    {
                        return retvalue;
                    }
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Adds brand and godown IDs on top of the CommonInfo-based numbering input, so Brand and
        /// Godown must be non-null.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            LANRERIAInputFor_GetVoucherNumber retvalue = new LANRERIAInputFor_GetVoucherNumber(CommonInfo)
            {
                BrandID = Brand.id,
                GodownID = Godown.id
            };
            return retvalue;
        }

        /// <summary>
        /// Builds the authorization request from CommonInfo plus party, salesman, godown, brand,
        /// bill amount and the item group of the first Detail row, starting at level 1. Detail must
        /// hold at least one row, which a passing IsValid ensures; an empty list throws here.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo ret = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            ret.Party.id = this.Party.id;
            ret.Salesman.id = this.PartyInfo.Salesman.id;
            ret.Godown.id = this.Godown.id;
            ret.Brand.id = this.Brand.id;
            ret.Top1ItemGroup.id = this.Detail[0].ItemUIProperty.ItemGroup.id;
            ret.Department.id = "";
            ret.Project.id = "";
            ret.Remark = "";
            ret.Amount = this.BillingInfo.BillAmount;
            ret.currentLevel = 1;
            return ret;
        }

        /// <summary>
        /// The tender save input carries the bill amount, the conversion rate and the voucher
        /// identity from CommonInfo, including the combined voucher number; CounterID is always
        /// sent empty.
        /// </summary>
        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            LANRERIAInputFor_SaveTender retvalue = new LANRERIAInputFor_SaveTender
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
                CounterID = ""
            };
            return retvalue;
        }

        /// <summary>
        /// The scheduling input uses the document's own branch and division, with ToBranchID left
        /// blank.
        /// </summary>
        public LANRERIAInputFor_SaveOrderScheduling InputFor_SaveOrderScheduling()
        {
            LANRERIAInputFor_SaveOrderScheduling retvalue = new LANRERIAInputFor_SaveOrderScheduling
            {
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                ToBranchID = "",
                VDate = CommonInfo.VDate,
                VID = CommonInfo.ID,
                VType = CommonInfo.VType
            };
            return retvalue;
        }

        /// <summary>
        /// The header helpers write into one shared input in this order: CommonInfo, then
        /// credit-days basis and UDF, then the logistic, party and billing sections. Where two of
        /// them set the same field, the later write wins.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin retvalue = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(retvalue);
            retvalue.CreditDaysBasedOn = PartyInfo.CreditDaysBasedOn;
            retvalue.DocumentUDF = DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(retvalue);
            PartyInfo.SetValueForSaveInDocumentExtin(retvalue);
            BillingInfo.SetValueForSaveInDocumentExtin(retvalue);
            // The four totals are reset before summing, so any value the helpers above set is
            // replaced by the row sums; with a null Detail they stay 0.
            retvalue.TotalDocQty = 0;
            retvalue.TotalStkQty = 0;
            retvalue.TotalGPackQty = 0;
            retvalue.TotalPackQty = 0;
            if (Detail != null)
            {
                foreach (LANRERIAWebDocItemDetail it in Detail)
                {
                    retvalue.TotalDocQty += it.DocQty;
                    // A row with no stock quantity counts its document quantity instead. Example:
                    // rows with DocQty 5, StkQty 0 and DocQty 2, StkQty 4 give TotalDocQty 7 and
                    // TotalStkQty 9.
                    retvalue.TotalStkQty += (it.StkQty == 0 ? it.DocQty : it.StkQty);
                    retvalue.TotalGPackQty += it.GPackQty;
                    retvalue.TotalPackQty += it.PackQty;
                }
            }
            // The Ag*, gate-entry, expiry, posting, rate-list, Kan* and discount fields come from
            // DocumentExtraInfo, whose AgGE, AgAlert, DocumentGateEntry, RateList, KanDestination
            // and DiscountCategory must be non-null; AgBillID is always sent empty.
            retvalue.AgDocNo = DocumentExtraInfo.AgDocNo;
            retvalue.AgDocDate = DocumentExtraInfo.AgDocDate;
            retvalue.AgGENo = DocumentExtraInfo.AgGENo;
            retvalue.AgGEDate = DocumentExtraInfo.AgGEDate;
            retvalue.AgAlertNo = DocumentExtraInfo.AgAlertNo;
            retvalue.AgAlertDate = DocumentExtraInfo.AgAlertDate;
            retvalue.AgGEID = DocumentExtraInfo.AgGE.id;
            retvalue.AgAlertID = DocumentExtraInfo.AgAlert.id;
            retvalue.AgBillID = "";
            retvalue.DocumentGateEntryID = DocumentExtraInfo.DocumentGateEntry.id;
            retvalue.AutoExpiryDate = DocumentExtraInfo.AutoExpiryDate;
            retvalue.PostingOption = DocumentExtraInfo.PostingOption;
            retvalue.RateListID = DocumentExtraInfo.RateList.id;
            retvalue.KanTransportationMode = DocumentExtraInfo.KanTransportationMode;
            retvalue.KanVehicleType = DocumentExtraInfo.KanVehicleType;
            retvalue.KanDestinationID = DocumentExtraInfo.KanDestination.id;
            retvalue.DiscountCategoryID = DocumentExtraInfo.DiscountCategory.id;
            return retvalue;
        }

        /// <summary>
        /// Produces one raw/finish entry per Detail row, pairing the row ID with its RawFinishInfo
        /// in list order; Detail is iterated without a null check, so it must be non-null.
        /// </summary>
        public LANRERIAInputFor_SaveInRawFinish InputFor_SaveInRawFinish()
        {
            LANRERIAInputFor_SaveInRawFinish retvalue = new LANRERIAInputFor_SaveInRawFinish();
            retvalue.VID = CommonInfo.ID;
            retvalue.VType = CommonInfo.VType;
            retvalue.BranchID = CommonInfo.Branch.id;
            retvalue.VDate = CommonInfo.VDate;
            retvalue.DivisionID = CommonInfo.Division.id;
            retvalue.VNo = CommonInfo.VNo;
            retvalue.Detail = new List<LANRERIAInputFor_SaveInRawFinish_ItemInfo>();
            LANRERIAInputFor_SaveInRawFinish_ItemInfo detailitem;
            foreach (LANRERIAWebDocItemDetail row in Detail)
            {
                detailitem = new LANRERIAInputFor_SaveInRawFinish_ItemInfo();
                detailitem.ID = row.ID;
                detailitem.RawFinInfo = row.RawFinishInfo;
                retvalue.Detail.Add(detailitem);
            }
            return retvalue;
        }

        /// <summary>
        /// The linkage input is always typed MaterialConversion and carries ParentDocumentOnUI;
        /// each Detail row fills its own linkage entry through GetFromItem.
        /// </summary>
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage retvalue = new LANRERIAInputFor_SaveInLinkage();
            retvalue.VID = CommonInfo.ID;
            retvalue.VType = CommonInfo.VType;
            retvalue.BranchID = CommonInfo.Branch.id;
            retvalue.DivisionID = CommonInfo.Division.id;
            retvalue.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            retvalue.VDate = CommonInfo.VDate;
            retvalue.ParentDocumentOnUI = ParentDocumentOnUI;
            retvalue.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            LANRERIAInputFor_SaveInLinkageDetail detailitem;
            foreach (LANRERIAWebDocItemDetail row in Detail)
            {
                detailitem = new LANRERIAInputFor_SaveInLinkageDetail();
                detailitem.GetFromItem(row);
                retvalue.Detail.Add(detailitem);
            }
            return retvalue;
        }

        /// <summary>
        /// Builds one multi-detail entry per row, keyed by the row, item, sub-item and UPC IDs,
        /// with the parent row taken from LinkageInfo.DetailID; UPC and LinkageInfo must be
        /// non-null on every row.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail retvalue = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
            retvalue.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            LANRERIAInputFor_SaveInMultiDetail_ItemInfo detailitem;
            foreach (LANRERIAWebDocItemDetail row in Detail)
            {
                detailitem = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                detailitem.ID = row.ID;
                detailitem.ItemID = row.Item.id;
                detailitem.SubItemID = row.SubItem.id;
                detailitem.UPCID = row.UPC.id;
                detailitem.parentDetailID = row.LinkageInfo.DetailID;
                detailitem.lstMultiDetail = row.MultiDetail;
                retvalue.lstDetail.Add(detailitem);
            }
            return retvalue;
        }

        /// <summary>
        /// The header carries voucher identity and ConvRate; each row fills its own extension entry
        /// through GetFromItem.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin retvalue = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            retvalue.VID = CommonInfo.ID;
            retvalue.VType = CommonInfo.VType;
            retvalue.BranchID = CommonInfo.Branch.id;
            retvalue.DivisionID = CommonInfo.Division.id;
            retvalue.ConvRate = ConvRate;
            retvalue.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo detailitem;
            foreach (LANRERIAWebDocItemDetail row in Detail)
            {
                detailitem = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                detailitem.GetFromItem(row);
                retvalue.lstDetail.Add(detailitem);
            }

            return retvalue;
        }

        /// <summary>
        /// The exception lookup gets both discount values, party, sub-party, currency and the
        /// Detail list itself alongside the CommonInfo header.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException retvalue = new LANRERIAInputFor_GetVoucherException
                (CommonInfo)
            {
                Discount1Value = BillingInfo.Discount1Value,
                Discount2Value = BillingInfo.Discount2Value,
                PartyID = Party.id,
                SubPartyID = SubParty.id,
                CurrencyID = Currency.id,
                Detail = Detail
            };
            return retvalue;
        }
    }
}
