/*
 * Contracts for a find-item query and its answer. The request names an item by code, name, ID,
 * sub-item and UPC name along with a voucher date, and the reply gives info text and a list of
 * per-branch quantities. Both reply constructors pre-create their list or Branch member, so a new
 * reply can be filled without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAInputFor_FindItemInfo
    {
        [DataMember]
        public string VDate;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public string ItemName;
        [DataMember]
        public string ItemID;
        [DataMember]
        public string SubItemName;
        [DataMember]
        public string SubItemID;
        [DataMember]
        public string UPCName;
    }

    [DataContract]
    public class LANRERIAOutputFor_FindItemInfo
    {
        [DataMember]
        public string Info;
        [DataMember]
        public List<LANRERIAOutputFor_FindItemDetail> Detail;

        public LANRERIAOutputFor_FindItemInfo()
        {
            Detail = new List<LANRERIAOutputFor_FindItemDetail>();
        }
    }

    [DataContract]
    public class LANRERIAOutputFor_FindItemDetail
    {
        [DataMember]
        public IDName Branch;
        [DataMember]
        public double Qty;

        public LANRERIAOutputFor_FindItemDetail()
        {
            Branch = new IDName();
        }
    }
}
