/*
 * Serializable header for a raw-material planning record: warehouse and order-item references,
 * status, operation type and kit quantities, plus a list of FCARMPlanningInfodetail rows. The
 * constructor creates every IDName and the detail list, so a header built with new can be filled
 * without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCARMPlanningInfoHdr
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public IDName StockWH;
        [DataMember]
        public IDName ReserveWH;
        [DataMember]
        public IDName ProdOrderItem;
        [DataMember]
        public FCARMOrderItemStatusType Status;
        [DataMember]
        public LANRERIARawMaterialType OperationType;
        [DataMember]
        public double MaxAvailableKit;
        [DataMember]
        public double ReserveKitNow;
        [DataMember]
        public double AlreadyReserve;
        [DataMember]
        public List<FCARMPlanningInfodetail> detail;
        /// <summary>
        /// These defaults hold for objects created with new; an instance filled by a serializer can
        /// still carry null references where the payload has them.
        /// </summary>
        public FCARMPlanningInfoHdr()
        {
            StockWH = new IDName();
            ReserveWH = new IDName();
            ProdOrderItem = new IDName();
            detail = new List<FCARMPlanningInfodetail>();
        }
    }
}
