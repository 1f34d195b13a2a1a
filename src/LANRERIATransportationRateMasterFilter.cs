/*
 * Data-contract filter for transportation rate lookups. Every criterion (transporter, branch,
 * destination, category and priority IDs, and an effective-from date) is carried as an untyped
 * string.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIATransportationRateMasterFilter
    {
        [DataMember]
        public string TransporterIDs;

        [DataMember]
        public string FromBranchIDs;

        [DataMember]
        public string DestinationIDs;

        [DataMember]
        public string ItemCategoryIDs;

        [DataMember]
        public string VehicleCategoryIDs;

        [DataMember]
        public string DeliveryPriorityTypeIDs;

        [DataMember]
        public string EffectiveFrom;
    }
}
