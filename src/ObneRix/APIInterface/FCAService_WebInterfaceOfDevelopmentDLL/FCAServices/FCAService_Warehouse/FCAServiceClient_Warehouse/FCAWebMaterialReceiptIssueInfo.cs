/*
 * Models a material receipt or issue document for the web and mobile clients, with a small class
 * for mobile production issue settings, and turns it into the request objects of the save steps.
 * The constructor and SetDefaultValuesAndCleanData keep the IDName members and nested parts
 * non-null, and the nested parts and each detail row also clean themselves. IsValid checks the
 * header, then refuses the same source and target godown for the two mobile production menu types,
 * then requires and checks detail rows, returning the first failure. The InputFor_ methods copy
 * header identity, party, godown, logistic and per-row data into one request object per save step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
namespace ObmeNia
{
    /// <summary>
    /// Holds mobile production issue settings: the issue mode, execution order, production line and
    /// kit quantity. The constructor fills the two IDName members.
    /// </summary>
    [DataContract()]
    public class FCAWebMaterialReceiptIssueMobileProductionInfo
    {
        [DataMember()]
        public LANRERIAMobileIssueMode MobileIssueMode;

        [DataMember()]
        public IDName ExecutionOrder;

        [DataMember()]
        public IDName ProductionLine;

        [DataMember()]
        public double IssueKitQty;

        public FCAWebMaterialReceiptIssueMobileProductionInfo()
        {
            ExecutionOrder = new IDName();
            ProductionLine = new IDName();
        }
    }

    [DataContract()]
    public class FCAWebMaterialReceiptIssueInfo : TORLANIAWebClass
    {
        [DataMember()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember()]
        public IDName Party;
        [DataMember()]
        public IDName SubParty;
        [DataMember()]
        public IDName Currency;
        [DataMember()]
        public double ConvRate;
        [DataMember()]
        public IDName Brand;
        [DataMember()]
        public LANRERIAInventoryDocPostingGL DocumentPostingGL;
        [DataMember()]
        public IDName Godown;
        /// <summary>
        /// ToBranch and ToGodown name the destination. For mobile production documents, IsValid
        /// compares ToGodown with Godown.
        /// </summary>
        [DataMember()]
        public IDName ToBranch;
        [DataMember()]
        public IDName ToGodown;
        /// <summary>
        /// IssueToID, CartonNo and ReturnableDate are plain strings that neither the constructor
        /// nor the cleanup fills, so they stay null when not sent.
        /// </summary>
        [DataMember()]
        public String IssueToID;
        [DataMember()]
        public LANRERIAMenuMaster ParentDocumentOnUI;
        [DataMember()]
        public IDName Employee;
        [DataMember()]
        public LANRERIAWebLogisticInfo LogisticInfo;
        [DataMember()]
        public LANRERIAWebDocumentUDF DocumentUDF;
        [DataMember()]
        public string CartonNo;
        [DataMember()]
        public string ReturnableDate;

        [DataMember()]
        public LANRERIAMaterialType MaterialType;

        [DataMember()]
        public LANRERIAMaterialIssueMode IssueMode;
        [DataMember()]
        public FCAWebMaterialReceiptIssueMobileProductionInfo MobileProductionInfo;
        [DataMember()]
        public List<LANRERIAWebDocItemMaterialDetail> Detail;
        /// <summary>
        /// Creates every IDName, list and nested part, including MobileProductionInfo with its own
        /// two IDName members.
        /// </summary>
        public FCAWebMaterialReceiptIssueInfo()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.Party = new IDName();
            this.SubParty = new IDName();
            this.Currency = new IDName();
            this.Brand = new IDName();
            this.Godown = new IDName();
            this.ToBranch = new IDName();
            this.ToGodown = new IDName();
            this.Employee = new IDName();
            this.Detail = new List<LANRERIAWebDocItemMaterialDetail>();
            this.DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
            this.DocumentUDF = new LANRERIAWebDocumentUDF();
            this.LogisticInfo = new LANRERIAWebLogisticInfo();
            this.MobileProductionInfo = new FCAWebMaterialReceiptIssueMobileProductionInfo();
        }
        /// <summary>
        /// Data-contract deserialization skips the constructor, so members the sender left out
        /// arrive null. This restores each one, then runs the cleanup of CommonInfo, LogisticInfo,
        /// DocumentUDF, DocumentPostingGL and every Detail row. A MobileProductionInfo that arrives
        /// non-null keeps its inner members as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();

            //To avoid null reference exception at client EJ (Server & client class mapping issues)
            if (Party == null)
                Party = new IDName();
            if (MobileProductionInfo == null)
                MobileProductionInfo = new FCAWebMaterialReceiptIssueMobileProductionInfo();
            if (ToBranch == null)
                ToBranch = new IDName();
            if (ToGodown == null)
                ToGodown = new IDName();
            if (Employee == null)
                Employee = new IDName();
            if (SubParty == null)
                SubParty = new IDName();
            if (Currency == null)
                Currency = new IDName();
            if (Brand == null)
                Brand = new IDName();
            if (LogisticInfo == null)
                LogisticInfo = new LANRERIAWebLogisticInfo();
            LogisticInfo.SetDefaultValuesAndCleanData();
            if (Godown == null)
                Godown = new IDName();
            if (DocumentUDF == null) { DocumentUDF = new LANRERIAWebDocumentUDF(); }
            DocumentUDF.SetDefaultValuesAndCleanData();
            if (DocumentPostingGL == null) { DocumentPostingGL = new LANRERIAInventoryDocPostingGL(); }
            DocumentPostingGL.SetDefaultValuesAndCleanData();
            if (Detail == null) { Detail = new List<LANRERIAWebDocItemMaterialDetail>(); }
            foreach (LANRERIAWebDocItemMaterialDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }
        /// <summary>
        /// Builds the narration from an empty cash/bank text, the godown name and the party name,
        /// which CommonInfo then combines with the numbering config and pattern. ToGodown and
        /// Employee play no part in it.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> DefaultNarrationComponent = new Dictionary<LANRERIANarrationOption, string>();
            DefaultNarrationComponent.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            DefaultNarrationComponent.Add(LANRERIANarrationOption.txtGodown, Godown.name);
            DefaultNarrationComponent.Add(LANRERIANarrationOption.txtParty, Party.name);

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, DefaultNarrationComponent);
        }

        /// <summary>
        /// Checks run in order and the first failure is returned: the header, then the warehouse
        /// rule for mobile production issue and receipt, then a non-empty Detail list
        /// (DetailIsBlank), then each row. For example, an Et_MobPrdMaterialIssue document whose
        /// Godown and ToGodown convert to the same Guid fails before any row is checked. The same
        /// ids on any other menu type pass this step.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject Ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
           
            Ret = CommonInfo.IsValid(master_type);
            if (Ret.ReturnCode != LANRERIAServiceError.Success)
                return Ret;

            if (master_type == LANRERIAMenuMaster.Et_MobPrdMaterialIssue || master_type == LANRERIAMenuMaster.Et_MobPrdMaterialReceipt)
            {
                // Both ids go through LANRERIAConvert.ToGuid, so the comparison is made on the
                // converted values rather than on the raw strings.
                if (LANRERIAConvert.ToGuid(this.Godown.id) == LANRERIAConvert.ToGuid(this.ToGodown.id))
                {
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "From Warehouse and To warehouse cannot be same");
                }
            }
            if (Detail == null || Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            foreach (LANRERIAWebDocItemMaterialDetail detailitem in Detail)
            {
                Ret = detailitem.IsValid(master_type);
                if (Ret.ReturnCode != LANRERIAServiceError.Success)
                    return Ret;
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        /// <summary>
        /// Combines the header's voucher number, date, identity and stock-update flag with the
        /// party ids and with the transporter, vehicle, destination, charges and box count from
        /// LogisticInfo. LogisticInfo.Transporter and CommonInfo.VNo must be non-null.
        /// </summary>
        public LANRERIAInputFor_SaveTransportation InputFor_SaveTransportation()
        {
            return new LANRERIAInputFor_SaveTransportation()
            {
                TransporterID = this.LogisticInfo.Transporter.id,
                CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
                VDate = this.CommonInfo.VDate,
                VID = this.CommonInfo.ID,
                VType = this.CommonInfo.VType,
                BranchID = this.CommonInfo.Branch.id,
                Vehicle = this.LogisticInfo.Vehicle,
                PartyID = this.Party.id,
                SubPartyID = this.SubParty.id,
                DivisionID = this.CommonInfo.Division.id,
                Destination = this.LogisticInfo.Destination,
                TransportationChargesType = this.LogisticInfo.TransportationChargesType,
                TransportationAmount = this.LogisticInfo.TransportationAmount,
                NoOfBoxes_Packets = this.LogisticInfo.NoOfBoxes_Packets,
                IsStockUpdate = this.CommonInfo.VoucherProcessVariables.IsStockUpdate
            };
        }
        /// <summary>
        /// Nested initializers set ids on the authorization object's existing members from this
        /// document's Party, Godown and Brand. Top1ItemGroup reads Detail[0], so at least one row
        /// is required, which IsValid also demands.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Party = { id = Party.id },
                Godown = { id = Godown.id },
                Brand = { id = Brand.id },
                Top1ItemGroup = { id = Detail[0].ItemUIProperty.ItemGroup.id },
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
        /// <summary>
        /// Header values come from CommonInfo, then the UDF object is attached, then LogisticInfo
        /// writes its values onto the same request.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin obj = new LANRERIAInputFor_SaveInDocumentExtin();

            CommonInfo.SetValueForSaveInDocumentExtin(obj);
            obj.DocumentUDF = this.DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(obj);

            return obj;
        }
        /// <summary>
        /// Builds the linkage request from header identity and one GetFromItem detail per row. The
        /// service in/out type is fixed to MaterialConversion.
        /// </summary>
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage obj = new LANRERIAInputFor_SaveInLinkage();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            obj.VDate = CommonInfo.VDate;
            obj.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            foreach (LANRERIAWebDocItemMaterialDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail detailinfo = new LANRERIAInputFor_SaveInLinkageDetail();
                detailinfo.GetFromItem(item);
                obj.Detail.Add(detailinfo);
            }
            return obj;
        }
        /// <summary>
        /// Control values are taken from the header alone.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }
        /// <summary>
        /// The batch request carries the source Godown id and the combined voucher number, with one
        /// detail per row in list order.
        /// </summary>
        public LANRERIAInputFor_SaveInBatch InputFor_SaveInBatch()
        {
            LANRERIAInputFor_SaveInBatch obj = new LANRERIAInputFor_SaveInBatch();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.VDate = CommonInfo.VDate;
            obj.GodownID = this.Godown.id;
            obj.CombinedVNo = this.CommonInfo.VNo.CombineVoucherNumber;
            obj.Detail = new List<LANRERIAInputFor_SaveInBatchDetail>();
            foreach (LANRERIAWebDocItemMaterialDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInBatchDetail detailinfo = new LANRERIAInputFor_SaveInBatchDetail();
                detailinfo.GetFromItem(item);
                obj.Detail.Add(detailinfo);
            }
            return obj;
        }
        /// <summary>
        /// For each row it copies the row id, the item, sub-item and UPC ids, LinkageInfo.DetailID
        /// as the parent detail id, and the row's MultiDetail. A null Item, SubItem, UPC or
        /// LinkageInfo on any row makes this throw.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail obj = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
            obj.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemMaterialDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo detailinfo = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();

                detailinfo.ID = item.ID;
                detailinfo.ItemID = item.Item.id;
                detailinfo.SubItemID = item.SubItem.id;
                detailinfo.UPCID = item.UPC.id;

                detailinfo.parentDetailID = item.LinkageInfo.DetailID;

                detailinfo.lstMultiDetail = item.MultiDetail;
                obj.lstDetail.Add(detailinfo);
            }
            return obj;
        }
        /// <summary>
        /// ConvRate travels with the header identity, and each row fills its own extended-detail
        /// item.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin obj = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.ConvRate = this.ConvRate;

            obj.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemMaterialDetail item in this.Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo detailinfo = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                detailinfo.GetFromItem(item);
                obj.lstDetail.Add(detailinfo);
            }
            return obj;
        }
        /// <summary>
        /// The exception lookup uses the header plus the party, sub-party and currency ids.
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo)
            {
                PartyID = Party.id,
                SubPartyID = SubParty.id,
                CurrencyID = Currency.id
            };
        }

    }
}
