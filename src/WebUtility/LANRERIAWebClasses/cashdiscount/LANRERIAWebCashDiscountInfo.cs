/*
 * A serializable pair: a discount percentage and the basis it applies to.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCashDiscountInfo
    {
        [DataMember]
        public double DiscountPercent;
        [DataMember]
        public LANRERIACashDiscountOn DiscountOn;
    }
}
