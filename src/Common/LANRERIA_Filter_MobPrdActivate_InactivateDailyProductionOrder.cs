/*
 * Two serializable types for activating or deactivating daily production orders: a filter carrying
 * the selection (order IDs, production lines, date range, status, operation type) and a row
 * describing one order with its Active flag. No parsing or validation happens here.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIA_Filter_MobPrdActivate_InactivateDailyProductionOrder
    {
        /// <summary>
        /// POIDs and ProductionLineIds are single strings, not lists, so any multiple-ID format is
        /// decided by the code that reads them.
        /// </summary>
        [DataMember]
        public string POIDs;
        [DataMember]
        public string ProductionLineIds;
        [DataMember]
        public string FromDate;
        [DataMember]
        public string ToDate;
        [DataMember]
        public LANRERIAActiveInactive Status;
        [DataMember]
        public LANRERIARawMaterialType OperationType;
    }


    [DataContract]
    public class LANRERIAMobPrdActivate_InactivateDailyProductionOrder
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName PO;
        [DataMember]
        public IDName ExecOrder;
        [DataMember]
        public string VDate;
        [DataMember]
        public string StartDate;
        [DataMember]
        public string EndDate;
        [DataMember]
        public IDName Item;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public IDName ProductionLine;
        [DataMember]
        public bool Active;

        /// <summary>
        /// All four IDName members are created so a new row can be filled directly.
        /// </summary>
        public LANRERIAMobPrdActivate_InactivateDailyProductionOrder()
        {
            PO = new IDName();
            ExecOrder = new IDName();
            Item = new IDName();
            ProductionLine = new IDName();
        }


    }

}
