/*
 * Serializable pairing of a card number with an amount; the only constructor requires both values.
 */
using System;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebGiftVoucherDetail
    {
        [System.Runtime.Serialization.DataMember]
        public String CardNo;

        [System.Runtime.Serialization.DataMember]
        public double Amount;
        public LANRERIAWebGiftVoucherDetail(String _CardNo, double _Amount)
        {
            CardNo = _CardNo;
            Amount = _Amount;
        }
    }
}
