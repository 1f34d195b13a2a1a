/*
 * Minimum and reorder stock levels, as doubles, for one map master ID.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemStockLevelMapping
    {
        [DataMember]
        public string MapMasterID;

        [DataMember]
        public double MinimumLevel;

        [DataMember] 
        public double ReOrderLevel;

        public LANRERIAWebItemStockLevelMapping() { }
    }
}
