/*
 * Serializable data contract holding one allocation entry: a ledger reference with its code, an
 * attribute reference and a percentage as a double.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAIndirectCostAllocationInfo
    {
        [DataMember]
        public IDName Ledger;
        [DataMember]
        public string LedgerCode;
        [DataMember]
        public IDName Attribute;
        [DataMember]
        public double Percentage;
        public LANRERIAIndirectCostAllocationInfo()
        {
        }
    }
}
