/*
 * Ledger and sub-ledger, with their return counterparts, for one map master and sale/purchase
 * type. All four IDName members start as empty objects from the constructor. Deserialization that
 * skips the constructor can leave them null.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemLedgerMapping
    {
        [DataMember]
        public string MapMasterID;

        [DataMember]
        public FCAGLMappingTypes SalePurchaseType;

        [DataMember]
        public IDName Ledger;

        [DataMember]
        public IDName SubLedger;

        [DataMember]
        public IDName ReturnLedger;

        [DataMember]
        public IDName ReturnSubLedger;

        public LANRERIAWebItemLedgerMapping()
        {
            Ledger = new IDName();
            SubLedger = new IDName();
            ReturnLedger = new IDName();
            ReturnSubLedger = new IDName();
        }
    }
}
