/*
 * Carries one card tender transaction as a data contract: transaction id, approval code, host
 * response, card number, holder and type, merchant id, reference number, amount and terminal id,
 * each a serialized data member.
 */
using System;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContract]
    public class LANRERIAWebTenderPineLabDetail
    {
        [System.Runtime.Serialization.DataMember]
        public int Transid;

        [System.Runtime.Serialization.DataMember]
        public String approvalcode;
        [System.Runtime.Serialization.DataMember]
        public String HostResponse;
        [System.Runtime.Serialization.DataMember]
        public String CardNo;

        [System.Runtime.Serialization.DataMember]
        public String CardHolder;

        [System.Runtime.Serialization.DataMember]
        public String CardType;

        [System.Runtime.Serialization.DataMember]
        public String MerchantID;
        [System.Runtime.Serialization.DataMember]
        public String RRNo;
        [System.Runtime.Serialization.DataMember]
        public double Amount;

        [System.Runtime.Serialization.DataMember]
        public String TerminalID;

        /// <summary>
        /// Leaves strings null and numbers zero; callers fill the public fields directly.
        /// </summary>
        public LANRERIAWebTenderPineLabDetail()
        {

        }
    }
}
