/*
 * Data-contract input holding a menu-master value, a date range, and branch, warehouse, party and
 * sub-party identifiers.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMelsavanInput
    {
        [DataMember]
        public LANRERIAMenuMaster vtype;
        /// <summary>
        /// Dates stay plain strings, so no format is parsed or checked here.
        /// </summary>
        [DataMember]
        public string from_date;
        [DataMember]
        public string to_date;
        [DataMember]
        public string branch_id;
        [DataMember]
        public string warehouse_id;
        [DataMember]
        public string party_id;
        [DataMember]
        public string sub_party_id;
    }
}
