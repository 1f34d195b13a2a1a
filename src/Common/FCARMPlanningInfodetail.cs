/*
 * One raw-material line of a planning record: the material item, subitem, alternate and unit; its
 * stock position (stock in hand, pending requisitions, pending purchase orders, in production);
 * the order line that needs it; and the requirement, reservation, shortage and purchase or
 * production figures. It is pure data, and no field is computed from another here.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCARMPlanningInfodetail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName RMItem;
        [DataMember]
        public string RMItemCode;
        [DataMember]
        public IDName RMSubItem;
        [DataMember]
        public IDName AlternateFor;
        [DataMember]
        public IDName RMUnit;
        /// <summary>
        /// MinLevel and LeadTime are strings, unlike the numeric quantity fields around them, so
        /// they are carried as text with no numeric parsing.
        /// </summary>
        [DataMember]
        public string MinLevel;
        [DataMember]
        public string LeadTime;
        [DataMember]
        public double StockInHand;
        [DataMember]
        public double PendingReq;
        [DataMember]
        public double PendingPO;
        [DataMember]
        public double InProduction;

        [DataMember]
        public IDName OrderNo;
        [DataMember]
        public string OrderDate;
        [DataMember]
        public IDName OrderItem;
        [DataMember]
        public IDName OrderSubItem;
        [DataMember]
        public double QtyReq;

        [DataMember]
        public double TotalReq;

        [DataMember]
        public double AlreadyReserve;
        [DataMember]
        public double PendingReserve;
        [DataMember]
        public double ReserveNow;
        [DataMember]
        public double TotalReserve;

        [DataMember]
        public double Shortage;
        [DataMember]
        public double RaisePurReq;
        [DataMember]
        public double RaiseProdOrd;
        [DataMember]
        public double MaxAvailableKit;
        [DataMember]
        public double BOMQty;
        /// <summary>
        /// Every IDName member is created up front; the string and double fields keep their
        /// defaults of null and 0.
        /// </summary>
        public FCARMPlanningInfodetail()
        {
            RMItem = new IDName();
            RMSubItem = new IDName();
            RMUnit = new IDName();
            OrderNo = new IDName();
            OrderItem = new IDName();
            OrderSubItem = new IDName();
            AlternateFor = new IDName();
        }
    }
}
