using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WebInterface;
using System.Web.Script.Serialization;


namespace ObmeNia
{
    [DataContract()]
    public class FCAWebMaterialAdjustmentInfo : TORLANIAWebClass
    {
        [DataMember()]
        public FCAWebTransactionCommonInfo CommonInfo;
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
        public IDName Godown;
        [DataMember()]
        public FCAWebDocumentUDF DocumentUDF;
        [DataMember()]
        public FCAInventoryDocPostingGL DocumentPostingGL;
        [DataMember()]
        public FCAWebProductionInfo ProductionInfo;
        [DataMember()]
        public List<FCAWebDocItemMaterialDetail> Detail;
        public FCAWebMaterialAdjustmentInfo()
        {
            this.CommonInfo = new FCAWebTransactionCommonInfo();
            this.Party = new IDName();
            this.SubParty = new IDName();
            this.Currency = new IDName();
            this.Brand = new IDName();
            this.Godown = new IDName();
            this.Detail = new List<FCAWebDocItemMaterialDetail>();
            this.DocumentPostingGL = new FCAInventoryDocPostingGL();
            this.ProductionInfo = new FCAWebProductionInfo();
            this.DocumentUDF = new FCAWebDocumentUDF();
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new FCAWebTransactionCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();

            //To avoid null reference exception at client EJ (Server & client class mapping issues)
            if (Party == null)
                Party = new IDName();
            if (SubParty == null)
                SubParty = new IDName();
            if (Currency == null)
                Currency = new IDName();
            if (Brand == null)
                Brand = new IDName();
            if (Godown == null)
                Godown = new IDName();
            if (DocumentUDF == null) { DocumentUDF = new FCAWebDocumentUDF(); }
            DocumentUDF.SetDefaultValuesAndCleanData();
            if (DocumentPostingGL == null) { DocumentPostingGL = new FCAInventoryDocPostingGL(); }
            DocumentPostingGL.SetDefaultValuesAndCleanData();
            if (ProductionInfo == null) { ProductionInfo = new FCAWebProductionInfo(); }
            ProductionInfo.SetDefaultValuesAndCleanData();
            if (Detail == null) { Detail = new List<FCAWebDocItemMaterialDetail>(); }
            foreach (FCAWebDocItemMaterialDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }
        public string GetDefaultNarration(FCAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<FCANarrationOption, string> DefaultNarrationComponent = new Dictionary<FCANarrationOption, string>();
            DefaultNarrationComponent.Add(FCANarrationOption.txtCashBankLedger, "");
            DefaultNarrationComponent.Add(FCANarrationOption.txtGodown, Godown.name);
            DefaultNarrationComponent.Add(FCANarrationOption.txtParty, Party.name);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, DefaultNarrationComponent);
        }
        public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
        {
            FCAServiceRetObject Ret = new FCAServiceRetObject(FCAServiceError.Error, "Error");
           
            Ret = CommonInfo.IsValid(master_type);
            if (Ret.ReturnCode != FCAServiceError.Success)
                return Ret;

            if (Detail == null || Detail.Count <= 0)
                return new FCAServiceRetObject(FCAServiceError.Error, "Atleast one detail info required", FCASubErrorCode.DetailIsBlank);
            foreach (FCAWebDocItemMaterialDetail detailitem in Detail)
            {
                Ret = detailitem.IsValid(master_type);
                if (Ret.ReturnCode != FCAServiceError.Success)
                    return Ret;
            }
            return new FCAServiceRetObject(FCAServiceError.Success, "");
           
        }
        public FCAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new FCAInputFor_GetVoucherNumber(CommonInfo);
        }
        public FCAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new FCAWebVoucherAuthorizationInfo(CommonInfo)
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
        public FCAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            FCAInputFor_SaveInDocumentExtin obj = new FCAInputFor_SaveInDocumentExtin();

            CommonInfo.SetValueForSaveInDocumentExtin(obj);
            obj.DocumentUDF = this.DocumentUDF;

            return obj;
        }
        public FCAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            FCAInputFor_SaveInLinkage obj = new FCAInputFor_SaveInLinkage();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.ServiceInOutType = FCAServiceInOutType.MaterialConversion;
            obj.VDate = CommonInfo.VDate;
            obj.Detail = new List<FCAInputFor_SaveInLinkageDetail>();
            foreach (FCAWebDocItemMaterialDetail item in this.Detail)
            {
                FCAInputFor_SaveInLinkageDetail detailinfo = new FCAInputFor_SaveInLinkageDetail();
                detailinfo.GetFromItem(item);
                obj.Detail.Add(detailinfo);
            }
            return obj;
        }
        public FCAInputFor_SaveInBatch InputFor_SaveInBatch()
        {
            FCAInputFor_SaveInBatch obj = new FCAInputFor_SaveInBatch();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.VDate = CommonInfo.VDate;
            obj.GodownID = this.Godown.id;
            obj.CombinedVNo = this.CommonInfo.VNo.CombineVoucherNumber;
            obj.Detail = new List<FCAInputFor_SaveInBatchDetail>();
            foreach (FCAWebDocItemMaterialDetail item in this.Detail)
            {
                FCAInputFor_SaveInBatchDetail detailinfo = new FCAInputFor_SaveInBatchDetail();
                detailinfo.GetFromItem(item);
                obj.Detail.Add(detailinfo);
            }
            return obj;
        }
        public FCAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            FCAInputFor_SaveInMultiDetail obj = new FCAInputFor_SaveInMultiDetail(this.CommonInfo);
            obj.lstDetail = new List<FCAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (FCAWebDocItemMaterialDetail item in this.Detail)
            {
                FCAInputFor_SaveInMultiDetail_ItemInfo detailinfo = new FCAInputFor_SaveInMultiDetail_ItemInfo();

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
        public FCAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            FCAInputFor_SaveInDocumentDetailExtin obj = new FCAInputFor_SaveInDocumentDetailExtin();
            obj.VID = this.CommonInfo.ID;
            obj.VType = this.CommonInfo.VType;
            obj.BranchID = this.CommonInfo.Branch.id;
            obj.DivisionID = this.CommonInfo.Division.id;
            obj.ConvRate = this.ConvRate;

            obj.lstDetail = new List<FCAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (FCAWebDocItemMaterialDetail item in this.Detail)
            {
                FCAInputFor_SaveInDocumentDetailExtin_ItemInfo detailinfo = new FCAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                detailinfo.GetFromItem(item);
                obj.lstDetail.Add(detailinfo);
            }
            return obj;
        }
        public Dictionary<FCAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }
        public FCAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new FCAInputFor_GetVoucherException(CommonInfo)
            {
                PartyID = Party.id,
                SubPartyID = SubParty.id,
                CurrencyID = Currency.id
            };
        }

    }
}
