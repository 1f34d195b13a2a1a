/*
 * Plain data contract for a POS bill offered for delivery: bill id, number, date string, party id,
 * amount, packet count and voucher type. It has no constructor and no checks, so every member
 * arrives exactly as sent.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{   
    [DataContract]
    public class LANRERIAWebPOSDeliveryInfo
    {
        [DataMember]
        public string BillID;

        [DataMember]
        public string BillNo;

        [DataMember]
        public string BillDate;

        [DataMember]
        public string PartyID;

        [DataMember]
        public double BillAmount;

        [DataMember]
        public int Packets;

        [DataMember]
        public LANRERIAMenuMaster VType;
    }
}
