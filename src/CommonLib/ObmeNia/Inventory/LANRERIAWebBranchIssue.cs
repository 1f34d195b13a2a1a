/*
 * Models a branch issue request voucher, which sends the stock lines in Detail from the common
 * info branch to ToBranch. It also carries currency and conversion rate, party and sub-party,
 * billing, party, logistic, UDF, posting GL and extra-info blocks, and tender lines.
 * SetDefaultValuesAndCleanData must run before the other methods, because they dereference members
 * such as PartyInfo.Agent, LogisticInfo.Transporter and DocumentExtraInfo.AgGE without null
 * checks. IsValid applies the common info check, the branch and reference-date rules and the
 * per-line checks. The InputFor_ methods then split the voucher into separate requests for tax,
 * transportation, tender, scheduling, document extra info, multi-detail and detail extra info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebBranchIssueRequestInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember()]
        public IDName Currency;

        [DataMember()]
        public double ConvRate;

        [DataMember()]
        public IDName ToBranch;

        /// <summary>
        /// Party and SubParty may be absent from the payload, yet the constructor and cleanup still
        /// give them empty IDName values. They feed only the transportation request; tax, tender,
        /// narration, authorization and exception inputs use ToBranch as the party.
        /// </summary>
        [DataMember(IsRequired = false)]
        public IDName Party;

        [DataMember(IsRequired = false)]
        public IDName SubParty;

        [DataMember()]
        public LANRERIAWebBillingCharges BillingInfo;

        [DataMember()]
        public LANRERIAWebPartyDocInfo PartyInfo;

        [DataMember()]
        public LANRERIAWebLogisticInfo LogisticInfo;

        [DataMember()]
        public IDName Brand;

        [DataMember()]
        public double Advance;

        [DataMember()]
        public IDName Godown;

        [DataMember()]
        public List<LANRERIAWebTenderDetail> TenderDetail;

        [DataMember()]
        public LANRERIAWebDocumentUDF DocumentUDF;

        [DataMember()]
        public LANRERIAInventoryDocPostingGL DocumentPostingGL;

        [DataMember()]
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;

        [DataMember()]
        public List<LANRERIAWebDocItemDetail> Detail;

        /// <summary>
        /// Every reference field is created here so a new instance can go straight to the
        /// formatters; ConvRate and Advance start at zero.
        /// </summary>
        public LANRERIAWebBranchIssueRequestInfo()
        {
            Godown = new IDName();
            ToBranch = new IDName();
            Currency = new IDName();
            Brand = new IDName();
            Party = new IDName();
            SubParty = new IDName();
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

        #region TORLANIAWebClass
        

        /// <summary>
        /// Replaces any null member left by deserialization, then calls each nested object's own
        /// cleanup, including every tender line and every item line.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Master
            if (Godown == null)
                Godown = new IDName();
            if (ToBranch == null)
                ToBranch = new IDName();
            if (Party == null)
                Party = new IDName();
            if (SubParty == null)
                SubParty = new IDName();
            if (Currency == null)
                Currency = new IDName();
            if (Brand == null)
                Brand = new IDName();
            if (BillingInfo == null)
                BillingInfo = new LANRERIAWebBillingCharges();
            BillingInfo.SetDefaultValuesAndCleanData();
            if (PartyInfo == null)
                PartyInfo = new LANRERIAWebPartyDocInfo();
            PartyInfo.SetDefaultValuesAndCleanData();
            if (LogisticInfo == null)
                LogisticInfo = new LANRERIAWebLogisticInfo();
            LogisticInfo.SetDefaultValuesAndCleanData();
            if (DocumentUDF == null)
                DocumentUDF = new LANRERIAWebDocumentUDF();
            DocumentUDF.SetDefaultValuesAndCleanData();
            if (DocumentPostingGL == null)
                DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            DocumentPostingGL.SetDefaultValuesAndCleanData();
            if (DocumentExtraInfo == null)
                DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            DocumentExtraInfo.SetDefaultValuesAndCleanData();

            if (TenderDetail == null)
                TenderDetail = new List<LANRERIAWebTenderDetail>();
            foreach (var item in TenderDetail)
                item.SetDefaultValuesAndCleanData();

            // Common Info Set default values
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Detail == null)
                Detail = new List<LANRERIAWebDocItemDetail>();
            foreach (var item in Detail)
                item.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Merges control values from CommonInfo first and then from PartyInfo into one dictionary;
        /// how a repeated key is resolved depends on AppendControlDictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> values = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(values, CommonInfo.GetControlValues());
            LANRERIAConvert.AppendControlDictionary(values, PartyInfo.GetControlValues());
            return values;
        }

        /// <summary>
        /// The destination branch is passed as the party for GST, together with the end-user state
        /// and place of supply from PartyInfo; GSTType is fixed at 0.
        /// </summary>
        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST()
            {
                VDate = CommonInfo.VDate,
                BranchID = CommonInfo.Branch.id,
                PartyID = ToBranch.id,
                EndUserStateID = PartyInfo.PartyEndUserDetail.State.id,
                PlaceOfSupplyID = PartyInfo.PlaceOfSupply.id,
                VType = CommonInfo.VType,
                GSTType = 0
            };
        }

        /// <summary>
        /// Transport data comes from LogisticInfo and voucher identity from CommonInfo. The party
        /// comes from Party and SubParty, not ToBranch, and IsStockUpdate is read from CommonInfo's
        /// process variables.
        /// </summary>
        public LANRERIAInputFor_SaveTransportation InputFor_SaveTransportation()
        {
            return new LANRERIAInputFor_SaveTransportation
            {
                TransporterID = LogisticInfo.Transporter.id,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber,
                VDate = CommonInfo.VDate,
                VID = CommonInfo.ID,
                VType = CommonInfo.VType,
                BranchID = CommonInfo.Branch.id,
                Vehicle = LogisticInfo.Vehicle,
                PartyID = Party.id,
                SubPartyID = SubParty.id,
                DivisionID = CommonInfo.Division.id,
                Destination = LogisticInfo.Destination,
                TransportationChargesType = LogisticInfo.TransportationChargesType,
                TransportationAmount = LogisticInfo.TransportationAmount,
                NoOfBoxes_Packets = LogisticInfo.NoOfBoxes_Packets,
                IsStockUpdate = CommonInfo.VoucherProcessVariables.IsStockUpdate
            };
        }

        /// <summary>
        /// ToBranch's name fills the party component, agent and salesman names come from PartyInfo,
        /// and the cash/bank ledger is left empty.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> NarrationComponents = new Dictionary<LANRERIANarrationOption, string>();
            NarrationComponents.Add(LANRERIANarrationOption.txtAgent, PartyInfo.Agent.name);
            NarrationComponents.Add(LANRERIANarrationOption.txtCashBankLedger, string.Empty);
            NarrationComponents.Add(LANRERIANarrationOption.txtParty, ToBranch.name);
            NarrationComponents.Add(LANRERIANarrationOption.txtSalesman, PartyInfo.Salesman.name);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, NarrationComponents);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject validateObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // Common Info Validation
            validateObj = CommonInfo.IsValid(master_type);
            if (validateObj.ReturnCode != LANRERIAServiceError.Success)
                return validateObj;

            // Both branch ids are converted with ToGuid before comparing, so a voucher whose
            // Branch and ToBranch carry the same id fails with this message.
            if (LANRERIAConvert.ToGuid(CommonInfo.Branch.id) == LANRERIAConvert.ToGuid(ToBranch.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Branch Should be not be same as From Branch");
            // A reference date later than the voucher date fails; the same date passes.
            if (LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) > LANRERIAConvert.ToDateTimeFromString(CommonInfo.VDate))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Ref.Date cannot be greater than voucher date");

            // Null or empty Detail fails with DetailIsBlank; this also guarantees
            // InputFor_VoucherAuthorizationInfo can read Detail[0].
            if (Detail == null || Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);

            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                validateObj = item.IsValid(master_type);
                if (validateObj.ReturnCode != LANRERIAServiceError.Success)
                    return validateObj;
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, string.Empty);
        }

        #endregion

        #region Input Formatters

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo item = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            item.Party.id = ToBranch.id;
            item.Salesman.id = PartyInfo.Salesman.id;
            item.Godown.id = Godown.id;
            item.Brand.id = Brand.id;
            // Reading Detail[0] requires at least one line; the first line's item group is passed
            // as the top item group.
            item.Top1ItemGroup.id = Detail[0].ItemUIProperty.ItemGroup.id;
            item.Department.id = string.Empty;
            item.Project.id = string.Empty;
            item.Remark = string.Empty;
            // The authorization amount is the bill amount from BillingInfo.
            item.Amount = BillingInfo.BillAmount;
            item.currentLevel = 1;
            return item;
        }

        /// <summary>
        /// The tender is saved against ToBranch as the party, with the bill amount and conversion
        /// rate; CounterID is left empty.
        /// </summary>
        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            return new LANRERIAInputFor_SaveTender
            {
                PartyID = ToBranch.id,
                VID = CommonInfo.ID,
                ConvRate = ConvRate,
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                VType = CommonInfo.VType,
                NewMode = CommonInfo.NewMode,
                VDate = CommonInfo.VDate,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber,
                BillAmount = BillingInfo.BillAmount,
                CounterID = string.Empty
            };
        }

        public LANRERIAInputFor_SaveOrderScheduling InputFor_SaveOrderScheduling()
        {
            return new LANRERIAInputFor_SaveOrderScheduling()
            {
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                ToBranchID = string.Empty,
                VDate = CommonInfo.VDate,
                VID = CommonInfo.ID,
                VType = CommonInfo.VType
            };
        }

        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            // Each nested block writes its own fields into the shared input in turn: CommonInfo,
            // then LogisticInfo, PartyInfo and BillingInfo. If two blocks set the same field, the
            // later call's value remains.
            LANRERIAInputFor_SaveInDocumentExtin input = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(input);
            input.CreditDaysBasedOn = PartyInfo.CreditDaysBasedOn;
            input.DocumentUDF = DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(input);
            PartyInfo.SetValueForSaveInDocumentExtin(input);
            BillingInfo.SetValueForSaveInDocumentExtin(input);

            // Totals are set to zero before summing, so any value written to them by the calls
            // above is replaced.
            input.TotalDocQty = 0;
            input.TotalStkQty = 0;
            input.TotalGPackQty = 0;
            input.TotalPackQty = 0;
            if (Detail != null)
            {
                foreach (LANRERIAWebDocItemDetail item in Detail)
                {
                    input.TotalDocQty += item.DocQty;
                    // A line with StkQty 0 counts its DocQty as stock: DocQty 5 with StkQty 0 adds
                    // 5, while DocQty 5 with StkQty 3 adds 3.
                    input.TotalStkQty += (item.StkQty == 0 ? item.DocQty : item.StkQty);
                    input.TotalGPackQty += item.GPackQty;
                    input.TotalPackQty += item.PackQty;
                }
            }

            // The Ag* fields, gate entry, expiry, posting option and rate list are copied from
            // DocumentExtraInfo, while AgBillID is always set to an empty string.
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

        /// <summary>
        /// Produces one entry per Detail line, in list order, with the line, item, sub-item and UPC
        /// ids, the linked parent detail id and that line's MultiDetail list. Detail is iterated
        /// directly, so it must be non-null, which SetDefaultValuesAndCleanData ensures.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail input = new LANRERIAInputFor_SaveInMultiDetail(CommonInfo);
            input.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo ItemInfo = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                ItemInfo.ID = item.ID;
                ItemInfo.ItemID = item.Item.id;
                ItemInfo.SubItemID = item.SubItem.id;
                ItemInfo.UPCID = item.UPC.id;
                ItemInfo.parentDetailID = item.LinkageInfo.DetailID;
                ItemInfo.lstMultiDetail = item.MultiDetail;
                input.lstDetail.Add(ItemInfo);
            }
            return input;
        }

        /// <summary>
        /// Header ids and ConvRate come from the voucher, and GetFromItem copies each line's fields
        /// into one entry per line.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin input = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            input.VID = CommonInfo.ID;
            input.VType = CommonInfo.VType;
            input.BranchID = CommonInfo.Branch.id;
            input.DivisionID = CommonInfo.Division.id;
            input.ConvRate = ConvRate;
            input.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail item in Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo ItemInfo = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                ItemInfo.GetFromItem(item);
                input.lstDetail.Add(ItemInfo);
            }
            return input;
        }

        /// <summary>
        /// Adds the billing discounts, ToBranch as party, the currency and the full Detail list to
        /// the exception request built from CommonInfo.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException input = new LANRERIAInputFor_GetVoucherException(CommonInfo);
            input.Discount1Value = BillingInfo.Discount1Value;
            input.Discount2Value = BillingInfo.Discount2Value;
            input.PartyID = ToBranch.id;
            input.CurrencyID = Currency.id;
            input.Detail = Detail;
            return input;
        }

        #endregion
    }
}
