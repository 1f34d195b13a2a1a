/*
 * Input for a posting-GL lookup, keyed by an entry type and by branch, division, warehouse, item,
 * party, tax code and project IDs given as strings.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    public class LANRERIAInputFor_GetPostingGL
    {
        [DataMember]
        public LANRERIAMenuMaster EntryType;

        [DataMember]
        public string BranchID;

        [DataMember]
        public string DivisionID;

        [DataMember]
        public string WarehouseID;

        [DataMember]
        public string ItemID;

        [DataMember]
        public string PartyID;

        [DataMember]
        public string TaxCodeID;

        [DataMember]
        public string ProjectID;

    }
}
