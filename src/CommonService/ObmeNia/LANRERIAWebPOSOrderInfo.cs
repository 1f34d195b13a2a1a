/*
 * Models a POS sales order as a data contract. It holds the shared header, currency, party and sub
 * party, order type, branch and warehouses, party and billing details, brand, advance amount,
 * counter, tender lines, logistics, extra document info and item lines.
 * SetDefaultValuesAndCleanData rebuilds every null reference and cascades into each child object
 * and each tender and item row. It should run before IsValid and before any InputFor_ method,
 * since they read members without null checks. The InputFor_ methods then turn the order into the
 * request shapes taken by the save, numbering, tax, authorization and exception services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPOSOrderInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Currency;

        [DataMember]
        public double ConvRate;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public LANRERIAOrderStock OrderType;

        [DataMember]
        public IDName ForBranch;

        [DataMember]
        public IDName FromWarehouse;

        [DataMember]
        public IDName ReserveWarehouse;

        [DataMember]
        public LANRERIAWebPartyDocInfo PartyInfo;

        [DataMember]
        public LANRERIAWebBillingCharges BillingInfo;

        [DataMember]
        public IDName Brand;

        [DataMember]
        public double AdvanceAmount;

        [DataMember]
        public IDName Counter;

        [DataMember]
        public List<LANRERIAWebTenderDetail> TenderDetail;

        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;

        [DataMember]
        public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;

        [DataMember]
        public List<LANRERIAWebDocItemDetail> Detail;

        /// <summary>
        /// Creates every reference member so a new order is complete. ConvRate, OrderType and
        /// AdvanceAmount keep their type defaults.
        /// </summary>
        public LANRERIAWebPOSOrderInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Currency = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            ForBranch = new IDName();
            FromWarehouse = new IDName();
            ReserveWarehouse = new IDName();
            PartyInfo = new LANRERIAWebPartyDocInfo();
            BillingInfo = new LANRERIAWebBillingCharges();
            Brand = new IDName();
            Counter = new IDName();
            TenderDetail = new List<LANRERIAWebTenderDetail>();
            DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            Detail = new List<LANRERIAWebDocItemDetail>();
            LogisticInfo = new LANRERIAWebLogisticInfo();
        }

        /// <summary>
        /// Each child that has its own cleaning method is cleaned after it is created or kept, so
        /// defaults cascade through the whole order. Tender and item rows are cleaned in place, one
        /// by one, and a null element in either list would throw inside its loop.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Currency == null)
            {
                Currency = new IDName();
            }

            if (Party == null)
            {
                Party = new IDName();
            }

            if (SubParty == null)
            {
                SubParty = new IDName();
            }

            if (ForBranch == null)
            {
                ForBranch = new IDName();
            }

            if (FromWarehouse == null)
            {
                FromWarehouse = new IDName();
            }

            if (Brand == null)
            {
                Brand = new IDName();
            }

            if (Counter == null)
            {
                Counter = new IDName();
            }

            if (ReserveWarehouse == null)
            {
                ReserveWarehouse = new IDName();
            }

            if (PartyInfo == null)
            {
                PartyInfo = new LANRERIAWebPartyDocInfo();
            }
            PartyInfo.SetDefaultValuesAndCleanData();

            if (BillingInfo == null)
            {
                BillingInfo = new LANRERIAWebBillingCharges();
            }
            BillingInfo.SetDefaultValuesAndCleanData();

            if (LogisticInfo == null)
            {
                LogisticInfo = new LANRERIAWebLogisticInfo();
            }
            LogisticInfo.SetDefaultValuesAndCleanData();

            if (DocumentExtraInfo == null)
            {
                DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
            }
            DocumentExtraInfo.SetDefaultValuesAndCleanData();

            if (TenderDetail == null)
            {
                TenderDetail = new List<LANRERIAWebTenderDetail>();
            }
            foreach (var item in TenderDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }

            if (Detail == null)
            {
                Detail = new List<LANRERIAWebDocItemDetail>();
            }
            foreach (var item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }

        /// <summary>
        /// Delegates to the header, unlike the other POS types in these files, which return null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Builds the tender save request from the header's ids, date, mode and combined voucher
        /// number, plus the bill amount and the counter. ConvRate is fixed at 1 here, and the
        /// order's Currency and ConvRate fields are not read.
        /// </summary>
        public LANRERIAInputFor_SaveTender InputFor_SaveTender()
        {
            return new LANRERIAInputFor_SaveTender
            {
                PartyID = Party.id,
                VID = CommonInfo.ID,
                ConvRate = 1,
                BranchID = CommonInfo.Branch.id,
                DivisionID = CommonInfo.Division.id,
                VType = CommonInfo.VType,
                NewMode = CommonInfo.NewMode,
                VDate = CommonInfo.VDate,
                CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber,
                BillAmount = BillingInfo.BillAmount,
                CounterID = Counter.id
            };
        }

        /// <summary>
        /// Produces one linkage row per item line, in Detail order, each filled by its own
        /// GetFromItem. The service in/out type is always MaterialConversion.
        /// </summary>
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage temp = new LANRERIAInputFor_SaveInLinkage();
            temp.VID = CommonInfo.ID;
            temp.VType = CommonInfo.VType;
            temp.BranchID = CommonInfo.Branch.id;
            temp.DivisionID = CommonInfo.Division.id;
            temp.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            temp.VDate = CommonInfo.VDate;
            temp.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            foreach (var item in Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail t1 = new LANRERIAInputFor_SaveInLinkageDetail();
                t1.GetFromItem(item);
                temp.Detail.Add(t1);
            }

            return temp;
        }

        /// <summary>
        /// For each item line, copies its row ID, item, sub item and UPC ids, takes
        /// LinkageInfo.DetailID as the parent detail id, and passes its MultiDetail along. A line
        /// whose Item, SubItem, UPC or LinkageInfo is null would throw here.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail temp = new LANRERIAInputFor_SaveInMultiDetail(CommonInfo);
            temp.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (var item in Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo t1 = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                t1.ID = item.ID;
                t1.ItemID = item.Item.id;
                t1.SubItemID = item.SubItem.id;
                t1.UPCID = item.UPC.id;
                t1.parentDetailID = item.LinkageInfo.DetailID;
                t1.lstMultiDetail = item.MultiDetail;
                temp.lstDetail.Add(t1);
            }
            return temp;
        }

        /// <summary>
        /// Header ids plus one extra-info row per item line, in Detail order, each filled by its
        /// GetFromItem. ConvRate is fixed at 1.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin temp = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            temp.VID = CommonInfo.ID;
            temp.VType = CommonInfo.VType;
            temp.BranchID = CommonInfo.Branch.id;
            temp.DivisionID = CommonInfo.Division.id;
            temp.ConvRate = 1;
            temp.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (var item in Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo t1 = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                t1.GetFromItem(item);
                temp.lstDetail.Add(t1);
            }
            return temp;
        }

        /// <summary>
        /// The header fills the request itself through SetValueForSaveInDocumentExtin, and the
        /// order adds nothing of its own.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin temp = new LANRERIAInputFor_SaveInDocumentExtin();
            CommonInfo.SetValueForSaveInDocumentExtin(temp);
            

            return temp;
        }

        /// <summary>
        /// Supplies four narration parts: the agent and salesman names from PartyInfo, the party
        /// name, and an empty cash/bank ledger. The header merges them with the numbering config
        /// and the narration template. Dictionary.Add would throw on a repeated key, but these four
        /// keys all differ.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> d = new Dictionary<LANRERIANarrationOption, string>();
            d.Add(LANRERIANarrationOption.txtAgent, PartyInfo.Agent.name);
            d.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            d.Add(LANRERIANarrationOption.txtParty, Party.name);
            d.Add(LANRERIANarrationOption.txtSalesman, PartyInfo.Salesman.name);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, d);
        }

        /// <summary>
        /// Checks run in this order: header, counter id, party id, a non-empty Detail, then each
        /// line's own IsValid. The first failure is returned unchanged. With three lines where the
        /// second fails, the third is never checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject s = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            s = CommonInfo.IsValid(master_type);
            if (s.ReturnCode != LANRERIAServiceError.Success)
            {
                return s;
            }

            if (!LANRERIAValidateData.IsValidGUID(Counter.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Counter cannot be left blank", LANRERIASubErrorCode.Counter_Cantnot_Left_Blank);
            }

            if (!LANRERIAValidateData.IsValidGUID(Party.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);
            }

            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }

            foreach (LANRERIAWebDocItemDetail docInfo in Detail)
            {
                s = docInfo.IsValid(master_type);
                if (s.ReturnCode != LANRERIAServiceError.Success)
                {
                    return s;
                }
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        /// <summary>
        /// Sends the header's date, branch and voucher type with the party id. GSTType is always
        /// sent as 0.
        /// </summary>
        public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            return new LANRERIAInputFor_UpdateTaxInfoAsPerGST
            {
                VDate = CommonInfo.VDate,
                BranchID = CommonInfo.Branch.id,
                PartyID = Party.id,
                VType = CommonInfo.VType,
                GSTType = 0
            };
        }

        /// <summary>
        /// Party and Brand ids are written into the authorization object's existing members through
        /// nested initializers. The amount is the billed total from BillingInfo, and the level
        /// starts at 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Party = { id = Party.id },
                Brand = { id = Brand.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = BillingInfo.BillAmount,
                currentLevel = 1
            };
        }

        /// <summary>
        /// Adds the bill's two discount values, the party id and the item lines to the header-based
        /// exception request.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo) 
            {
                Discount1Value = BillingInfo.Discount1Value,
                Discount2Value = BillingInfo.Discount2Value,
                PartyID = Party.id,
                Detail = Detail
            };
        }
    }
}
