/*
 * Defines a production order as a data contract: a header with party, godown, routing, make-to
 * mode and order reference, finished item lines in Detail and raw-material lines in RMDetail.
 * IsValid checks the header and each item line. The InputFor_ methods project the order into
 * inputs for voucher numbering, document extension totals, authorization, linkage, multi-detail
 * and detail extension saves. Most of them read CommonInfo and loop over Detail directly, so both
 * must be non-null before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;


namespace ObmeNia
{
    /// <summary>
    /// One raw-material requirement of an order, carrying its ID, the order and order item ids,
    /// quantity, parent quantity, rate, wastage and lead days, ten free attribute strings and the
    /// sales order it is linked to.
    /// </summary>
    [DataContract]
    public class LANRERIAWebProductionOrderRMDetail
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string OrderID;
        [DataMember]
        public string OrderItemID;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public IDName UPCID;
        [DataMember]
        public IDName UnitID;
        [DataMember]
        public IDName FinItemID;
        [DataMember]
        public string AlternateItemFor;
        [DataMember]
        public string SubDetAttr1;
        [DataMember]
        public string SubDetAttr2;
        [DataMember]
        public string SubDetAttr3;
        [DataMember]
        public string SubDetAttr4;
        [DataMember]
        public string SubDetAttr5;
        [DataMember]
        public string SubDetAttr6;
        [DataMember]
        public string SubDetAttr7;
        [DataMember]
        public string SubDetAttr8;
        [DataMember]
        public string SubDetAttr9;
        [DataMember]
        public string SubDetAttr10;
        [DataMember]
        public double Qty;
        [DataMember]
        public double ParentQty;
        [DataMember]
        public double Rate;
        [DataMember]
        public double Wastage;
        [DataMember]
        public int LeadDays;
        [DataMember]
        public string SaleOrderID;
        [DataMember]
        public string SaleOrderItemID;
        [DataMember]
        public string SaleOrderNo;
        [DataMember]
        public string SaleOrderDate;
        [DataMember]
        public IDName ParentItemUnit;
        /// <summary>
        /// Only the six IDName members get instances; every string and numeric member keeps its
        /// default.
        /// </summary>
        public LANRERIAWebProductionOrderRMDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            UPCID = new IDName();
            UnitID = new IDName();
            ParentItemUnit = new IDName();
            FinItemID = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebProductionOrderInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public IDName Brand;
        [DataMember]
        public IDName Godown;
        [DataMember]
        public IDName ProductionRouting;
        [DataMember]
        public LANRERIAMakeTo MakeTo;
        [DataMember]
        public IDName OrderNo;
        [DataMember]
        public string OrderDate;
        [DataMember]
        public string Description;
        [DataMember]
        public int ReleaseStatus;
        [DataMember]
        public LANRERIAMenuMaster ParentDocumentOnUI;
        [DataMember]
        public double ConvRate;
        [DataMember]
        public LANRERIAWebLogisticInfo LogisticInfo;
        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;

        [DataMember]
        public List<LANRERIAWebDocItemDetail> Detail;

        [DataMember]
        public List<LANRERIAWebProductionOrderRMDetail> RMDetail;

        /// <summary>
        /// MakeTo starts as MakeToOrder for an order built in code; a deserialized order keeps
        /// whatever value arrived, since the constructor does not run then.
        /// </summary>
        public LANRERIAWebProductionOrderInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Detail = new List<LANRERIAWebDocItemDetail>();
            RMDetail = new List<LANRERIAWebProductionOrderRMDetail>();
            Party = new IDName();
            SubParty = new IDName();
            ProductionRouting = new IDName();
            MakeTo = LANRERIAMakeTo.MakeToOrder;
            Brand = new IDName();
            Godown = new IDName();
            OrderNo = new IDName();
            LogisticInfo = new LANRERIAWebLogisticInfo();
            DocumentUDF = new LANRERIAWebDocumentUDF();
        }

        /// <summary>
        /// Replaces only these references when null and cleans only CommonInfo. ProductionRouting,
        /// DocumentUDF, Detail and RMDetail are left as received and their entries are not cleaned,
        /// so the builders that loop over Detail still need it non-null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Party == null) Party = new IDName();
            if (SubParty == null) SubParty = new IDName();
            if (Brand == null) Brand = new IDName();
            if (Godown == null) Godown = new IDName();
            if (OrderNo == null) OrderNo = new IDName();
            if (LogisticInfo == null) LogisticInfo = new LANRERIAWebLogisticInfo();
        }

        /// <summary>
        /// Header first, then at least one item line (DetailIsBlank when the list is null or
        /// empty), then each line until the first failure; RMDetail lines are not checked here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_rslt = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            ret_rslt = CommonInfo.IsValid(master_type);
            if (ret_rslt.ReturnCode != LANRERIAServiceError.Success)
                return ret_rslt;

            if (Detail == null || Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            foreach (LANRERIAWebDocItemDetail detail in Detail)
            {
                ret_rslt = detail.IsValid(master_type);
                if (ret_rslt.ReturnCode != LANRERIAServiceError.Success)
                    return ret_rslt;
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Returns null rather than an empty dictionary, so callers must handle a null result for
        /// this document type.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// The party component is always passed as an empty string; CommonInfo builds the text from
        /// the config, the template and this map.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> DctComponentValue = new Dictionary<LANRERIANarrationOption, string>();

            DctComponentValue.Add(LANRERIANarrationOption.txtParty, "");

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, DctComponentValue);
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        /// <summary>
        /// CommonInfo and LogisticInfo each write their own part into the result and DocumentUDF is
        /// attached as is; the four quantity totals are then set to 0 and summed from Detail.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
        {
            LANRERIAInputFor_SaveInDocumentExtin objRslt = new LANRERIAInputFor_SaveInDocumentExtin();

            CommonInfo.SetValueForSaveInDocumentExtin(objRslt);
            objRslt.DocumentUDF = DocumentUDF;
            LogisticInfo.SetValueForSaveInDocumentExtin(objRslt);

            objRslt.TotalDocQty = 0;
            objRslt.TotalStkQty = 0;
            objRslt.TotalGPackQty = 0;
            objRslt.TotalPackQty = 0;

            // A null Detail leaves every total at 0. Stock quantity falls back to the document
            // quantity when a line has none: lines with DocQty 10 and StkQty 0, and DocQty 5 and
            // StkQty 4, give TotalDocQty 15 and TotalStkQty 14.
            if (Detail != null)
            {
                foreach (LANRERIAWebDocItemDetail itm in Detail)
                {
                    objRslt.TotalDocQty += itm.DocQty;
                    objRslt.TotalStkQty += itm.StkQty == 0 ? itm.DocQty : itm.StkQty;
                    objRslt.TotalGPackQty += itm.GPackQty;
                    objRslt.TotalPackQty += itm.PackQty;
                }
            }

            return objRslt;
        }

        /// <summary>
        /// The nested initializers set id on the Department and Project objects already held by the
        /// new instance rather than replacing them, and the remark is blanked; no amount is set
        /// here, and the level starts at 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        /// <summary>
        /// Copies the header ids, type and date, marks the linkage as MaterialConversion, passes
        /// ParentDocumentOnUI through, and adds one linkage line per item line, each filled by
        /// GetFromItem; RMDetail lines are not included.
        /// </summary>
        public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
        {
            LANRERIAInputFor_SaveInLinkage objRslt = new LANRERIAInputFor_SaveInLinkage();

            objRslt.VID = CommonInfo.ID;
            objRslt.VType = CommonInfo.VType;
            objRslt.BranchID = CommonInfo.Branch.id; ;
            objRslt.DivisionID = CommonInfo.Division.id;
            objRslt.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
            objRslt.VDate = CommonInfo.VDate;

            objRslt.ParentDocumentOnUI = ParentDocumentOnUI;

            objRslt.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();
            foreach (LANRERIAWebDocItemDetail det in Detail)
            {
                LANRERIAInputFor_SaveInLinkageDetail det_rslt = new LANRERIAInputFor_SaveInLinkageDetail();
                det_rslt.GetFromItem(det);
                objRslt.Detail.Add(det_rslt);
            }

            return objRslt;
        }

        /// <summary>
        /// One entry per item line, carrying its ids, the parent detail id from its linkage info
        /// and its MultiDetail collection; LinkageInfo must be set on every line or the loop
        /// throws.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
        {
            LANRERIAInputFor_SaveInMultiDetail objRslt = new LANRERIAInputFor_SaveInMultiDetail(CommonInfo);

            objRslt.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail det in Detail)
            {
                LANRERIAInputFor_SaveInMultiDetail_ItemInfo det_rslt = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
                det_rslt.ID = det.ID;
                det_rslt.ItemID = det.Item.id;
                det_rslt.SubItemID = det.SubItem.id;
                det_rslt.UPCID = det.UPC.id;
                det_rslt.parentDetailID = det.LinkageInfo.DetailID;
                det_rslt.lstMultiDetail = det.MultiDetail;
                objRslt.lstDetail.Add(det_rslt);
            }

            return objRslt;
        }

        /// <summary>
        /// The order-level ConvRate applies to the whole save input, while each line's values come
        /// from GetFromItem; an empty Detail yields an empty list.
        /// </summary>
        public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
        {
            LANRERIAInputFor_SaveInDocumentDetailExtin objRslt = new LANRERIAInputFor_SaveInDocumentDetailExtin();

            objRslt.VID = CommonInfo.ID;
            objRslt.VType = CommonInfo.VType;
            objRslt.BranchID = CommonInfo.Branch.id;
            objRslt.DivisionID = CommonInfo.Division.id;

            objRslt.ConvRate = ConvRate;
            objRslt.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
            foreach (LANRERIAWebDocItemDetail det in Detail)
            {
                LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo det_rslt = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
                det_rslt.GetFromItem(det);                
                objRslt.lstDetail.Add(det_rslt);
            }
            
            return objRslt;
        }
    }
}
