/*
 * Result contract for an item lookup: the lookup outcome, IDName pairs for group, sub-group, item,
 * sub-item and UPC with their codes, SD attributes, four CRT text fields, quantities and weights,
 * batch info and a multi-detail list. The constructor creates the IDName members, the attributes,
 * the batch info and the list, so a new result can be filled and sent without null checks on them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAOutputFor_ItemLookupInfo
    {
        [DataMember]
        public LANRERIALookupPriority LookupResult;

        [DataMember]
        public IDName Group;

        [DataMember]
        public IDName SubGroup;

        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public string GroupCode;

        [DataMember]
        public string SubGroupCode;

        [DataMember]
        public string ItemCode;

        [DataMember]
        public IDName UPC;

        [DataMember]
        public LANRERIAWebAttributes ItemSDAttributes;

        [DataMember]
        public string CRT_CollectionText;

        [DataMember]
        public string CRT_PackingInstruction;

        [DataMember]
        public string CRT_BarCode;

        [DataMember]
        public string CRT_BPProductCode;

        [DataMember]
        public double DocQty;

        [DataMember]
        public double StkQty;

        [DataMember]
        public double GPackQty;

        [DataMember]
        public double PackQty;

        [DataMember]
        public double GrossWt;

        [DataMember]
        public double TareWt;

        [DataMember]
        public double NetWt;

        [DataMember]
        public LANRERIABatchInfo BatchInfo;

        [DataMember]
        public List<LANRERIAWebDocMultiDetail> MultiDetail;

        /// <summary>
        /// Only the members assigned here start non-null; the code and CRT strings stay null and
        /// the quantities and weights stay zero until the caller sets them.
        /// </summary>
        public LANRERIAOutputFor_ItemLookupInfo()
        {
            Group = new IDName();
            SubGroup = new IDName();
            Item = new IDName();
            SubItem = new IDName();
            UPC = new IDName();
            ItemSDAttributes = new LANRERIAWebAttributes();

            MultiDetail = new List<LANRERIAWebDocMultiDetail>();
            BatchInfo = new LANRERIABatchInfo();
        }
    }
}
