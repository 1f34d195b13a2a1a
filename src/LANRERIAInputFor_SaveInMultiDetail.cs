/*
 * Carries each line's sub-quantity breakdown for saving. A header holds voucher id, type, branch,
 * division and date. Below it is a list of item records keyed by line id and parent detail id, and
 * each record holds rows of document, stock, gross-pack and pack quantities.
 */
using System.Collections.Generic;


namespace ObmeNia
{
    public class LANRERIAInputFor_SaveInMultiDetail
    {
        public decimal Rate;
        public decimal ConvRate;
        public string VID;
        public string PartyID;
        public LANRERIAMenuMaster VType;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo> lstDetail;

        public LANRERIAInputFor_SaveInMultiDetail()
        {
        }

        /// <summary>
        /// Sets Rate and ConvRate to 0 and leaves PartyID null, so callers must set them if they
        /// are needed. commonInfo's Branch and Division must be non-null, or this throws.
        /// </summary>
        public LANRERIAInputFor_SaveInMultiDetail(LANRERIAWebTransactionCommonInfo commonInfo)
        {
            this.Rate = 0;
            this.ConvRate = 0;
            this.VID = commonInfo.ID;
            this.VType = commonInfo.VType;
            this.BranchID = commonInfo.Branch.id;
            this.DivisionID = commonInfo.Division.id;
            this.VDate = commonInfo.VDate;
        }
    }


    public class LANRERIAInputFor_SaveInMultiDetail_ItemInfo
    {
        public string ID;
        public string ItemID;
        public string SubItemID;
        public string UPCID;
        public string parentDetailID;
        /// <summary>
        /// Holds the line's own MultiDetail list instance, which InputFor_SaveInMultiDetail assigns
        /// rather than copies.
        /// </summary>
        public List<LANRERIAInputFor_SaveInMultiDetail_MultiDetail> lstMultiDetail;
    }

    public class LANRERIAInputFor_SaveInMultiDetail_MultiDetail
    {
        public decimal DocQty;
        public decimal StkQty;
        public decimal GPackQty;
        public decimal PackQty;
    }
}
