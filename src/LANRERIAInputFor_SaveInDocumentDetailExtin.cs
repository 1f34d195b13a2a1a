/*
 * Defines the per-line extended-detail input and its container. The container carries voucher id,
 * type, branch, division and conversion rate. lstDetail holds one item record per document line,
 * and InputFor_SaveInDocumentDetailExtin fills each record through GetFromItem from a
 * LANRERIAWebDocItemDetail.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    public partial class LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo
    {
        public string ID;
        public string ItemID;
        public string SubItemID;
        public string UPCID;
        public string Specification;
        public string ReferenceSerialNo;
        public string Supplier;
        public string JobProcessID;
        public string JobCardContentID;
        public int PiecesPerBox;
        public decimal CashCommission;
        public decimal SegmentComm;
        public string SegmentCommBase;
        public string SegmentCommType;
    }
    public class LANRERIAInputFor_SaveInDocumentDetailExtin
    {
        public string VID;
        public LANRERIAMenuMaster VType;
        public string BranchID;
        public string DivisionID;
        public double ConvRate;
        public List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo> lstDetail;
    }
}
