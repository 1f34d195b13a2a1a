/*
 * Request contract for a ledger-info lookup, keyed by branch, division, voucher date and ID,
 * ledger and sub-ledger, and party and sub-party, all passed as strings.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAInputFor_GetLedgerInfo
    {
        [DataMember]
        public string BranchID;

        [DataMember]
        public string DivisionID;

        [DataMember]
        public string VDate;

        [DataMember]
        public string VoucherID;

        [DataMember]
        public string LedgerID;

        [DataMember]
        public string SubLedgerID;

        [DataMember]
        public string PartyID;

        [DataMember]
        public string SubPartyID;
    }
}
