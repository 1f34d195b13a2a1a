/*
 * Models an opening asset voucher. The header holds CommonInfo, PostingGL, Warehouse and
 * AssetType, and each line holds item, group, quantity, validity dates, amounts, depreciation,
 * hand position and attribute data. Both classes create their object members in the constructor
 * and refill any nulls in SetDefaultValuesAndCleanData, for instances built without the
 * constructor. The header turns its data into request objects for voucher numbering,
 * authorization, exceptions and the two extin saves, and it builds a default narration. Each of
 * these reads CommonInfo, so CommonInfo must be non-null first.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()] public class LANRERIAWebOpeningAssetDetail
    {
        [DataMember] public string ID;
        [DataMember] public IDName Unit;
        [DataMember] public IDName InvItem;
        [DataMember] public IDName Group;
        [DataMember] public IDName SubGroup;
        [DataMember] public LANRERIAAssetStatus AssetStatus;
        [DataMember] public string AssetNo;
        [DataMember] public double Quantity;
        [DataMember] public string StartFrom;
        [DataMember] public string ValidUpto;
        [DataMember] public double GrossAmount;
        [DataMember] public LANRERIAInventoryDocPostingGL LineLevelPostingGL;
        [DataMember] public IDName SubItem;
        [DataMember] public string GRNDetailID;
        [DataMember] public int DepreciationMonth;
        [DataMember] public IDName AssetItem;
        [DataMember] public double DepTillDate;
        [DataMember] public double NetAmount;
        [DataMember] public LANRERIAAssdetHandPositionInfo HandPosition;
        [DataMember] public List<LANRERIAWebDocMultiDetail> MultiDetail;
        [DataMember] public bool InWarranty;
        [DataMember] public IDName Vendor;
        [DataMember] public double Charges;
        [DataMember] public string Description;
        [DataMember] public string Remark;
        [DataMember] public LANRERIAWebAttributes SubDetAttribute;
        [DataMember] public LANRERIAWebDocumentUDF ItemExtin;

        /// <summary>
        /// Gives each object-typed member an empty instance, so a new row can be read without null
        /// checks. ID and the other strings stay null, and the numbers stay zero.
        /// </summary>
        public LANRERIAWebOpeningAssetDetail()
        {
            Unit = new IDName();
            InvItem = new IDName();
            MultiDetail = new List<LANRERIAWebDocMultiDetail>();
            LineLevelPostingGL = new LANRERIAInventoryDocPostingGL();
            SubItem = new IDName();
            AssetItem = new IDName();
            HandPosition = new LANRERIAAssdetHandPositionInfo();
            Vendor = new IDName();
            SubDetAttribute = new LANRERIAWebAttributes();
            Group = new IDName();
            SubGroup = new IDName();
            ItemExtin = new LANRERIAWebDocumentUDF();
        }

        /// <summary>
        /// Mirrors the constructor member for member. It replaces only nulls, so values that
        /// arrived by deserialization are kept.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Unit == null) { Unit = new IDName(); }
            if (Group == null) { Group = new IDName(); }
            if (SubGroup == null) { SubGroup = new IDName(); }
            if (InvItem == null) { InvItem = new IDName(); }
            if (MultiDetail == null) { MultiDetail = new List<LANRERIAWebDocMultiDetail>(); }
            if (LineLevelPostingGL == null) { LineLevelPostingGL = new LANRERIAInventoryDocPostingGL(); }
            if (HandPosition == null) { HandPosition = new LANRERIAAssdetHandPositionInfo(); }
            if (SubItem == null) { SubItem = new IDName(); }
            if (AssetItem == null) { AssetItem = new IDName(); }
            if (Vendor == null) { Vendor = new IDName(); }
            if (SubDetAttribute == null) { SubDetAttribute = new LANRERIAWebAttributes(); }
            if (ItemExtin == null) { ItemExtin = new LANRERIAWebDocumentUDF(); }
        }
    }
    [DataContract()] public class LANRERIAWebOpeningAssetInfo : TORLANIAWebClass
    {
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember] public LANRERIAInventoryDocPostingGL PostingGL;
        [DataMember] public IDName Warehouse;
        [DataMember] public LANRERIABusinessAdmin AssetType;
        [DataMember] public List<LANRERIAWebOpeningAssetDetail> Detail;

        /// <summary>
        /// AssetType is left at its default, and the other header members start empty.
        /// </summary>
        public LANRERIAWebOpeningAssetInfo()
        {
            Warehouse = new IDName();
            Detail = new List<LANRERIAWebOpeningAssetDetail>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            PostingGL = new LANRERIAInventoryDocPostingGL();
        }

        /// <summary>
        /// CommonInfo is created before its own cleanup call, which would otherwise throw. The rows
        /// in Detail are not cleaned here, since each row has its own SetDefaultValuesAndCleanData.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Warehouse == null) { Warehouse = new IDName(); }
            if (Detail == null) { Detail = new List<LANRERIAWebOpeningAssetDetail>(); }
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (PostingGL == null) { PostingGL = new LANRERIAInventoryDocPostingGL(); }
        }
        /// <summary>
        /// Delegates to CommonInfo, so this throws if CommonInfo is null. On deserialized data,
        /// call SetDefaultValuesAndCleanData first.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }
        /// <summary>
        /// Returns Success with an empty message for any master_type, and no field is checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }
        /// <summary>
        /// As in the other voucher classes, the nested initializers change the Department and
        /// Project objects the request already holds. The level starts at 1 with an empty remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);

        }
        /// <summary>
        /// Here CommonInfo fills an empty request through SetValueForSaveInDocumentExtin; the other
        /// InputFor methods pass CommonInfo to a constructor instead.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin defIn = new LANRERIAInputFor_SaveInDocumentExtin();
            this.CommonInfo.SetValueForSaveInDocumentExtin(defIn);
            return defIn;
        }
        /// <summary>
        /// Builds the detail-extin request by taking the header keys from CommonInfo and then
        /// adding one item per Detail row. CommonInfo, its Branch and Division, and Detail must all
        /// be non-null, or this throws.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin defIn = new LANRERIAInputFor_SaveInDocumentDetailExtin();
            defIn.VID = this.CommonInfo.ID;
            defIn.VType = this.CommonInfo.VType;
            defIn.BranchID = this.CommonInfo.Branch.id;
            defIn.DivisionID = this.CommonInfo.Division.id;
            // ConvRate is always 1 here; no rate is read from the header.
            defIn.ConvRate = 1;
            defIn.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            // Each row contributes only ID, Remark and SubDetAttribute. With three rows, lstDetail
            // gets three items in the same order, and an empty Detail gives an empty lstDetail.
            foreach (LANRERIAWebOpeningAssetDetail voucDet_item in this.Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo iteID = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                iteID.ID = voucDet_item.ID;
                iteID.Remark = voucDet_item.Remark;
                
                iteID.ItemSDAttributes = voucDet_item.SubDetAttribute;
                defIn.lstDetail.Add(iteID);
            }
            return defIn;
        }
        /// <summary>
        /// Passes one narration option, txtCashBankLedger mapped to an empty string, together with
        /// the caller's config, to CommonInfo.AddDefaultNarrationComponent and returns its result
        /// unchanged.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig,string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> defDict = new Dictionary<LANRERIANarrationOption, string>();
            defDict.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig,
                DefaultNarrationConfig, defDict
                );
        }
    }
}
