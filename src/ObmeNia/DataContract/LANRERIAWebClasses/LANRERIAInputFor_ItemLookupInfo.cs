/*
 * Request for an item lookup: an entry type, the lookup text, party, voucher, branch, godown and
 * brand IDs, a voucher date string and an asset type.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAInputFor_ItemLookupInfo
    {
        [DataMember]
        public LANRERIAMenuMaster EntryType;

        [DataMember]
        public string Lookup;

        [DataMember]
        public string PartyID;

        [DataMember]
        public string VID;

        [DataMember]
        public string BranchID;

        [DataMember]
        public string GodownID;

        [DataMember]
        public string BrandID;

        [DataMember]
        public string VDate;

        [DataMember]
        public LANRERIABusinessAdmin AssetType;
    }
}
