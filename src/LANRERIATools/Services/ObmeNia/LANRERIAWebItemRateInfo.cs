/*
 * Rate figures for an item, all doubles: rate and MRP, ten numbered misc values, two discounts, a
 * promotion discount and a card discount. The class has no constructor, so every value starts at
 * 0.0, and a deserialized payload that omits one leaves it at 0.0.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemRateInfo
    {
        [DataMember]
        public double Rate;

        [DataMember]
        public double MRP;

        [DataMember]
        public double Misc1;

        [DataMember]
        public double Misc2;

        [DataMember]
        public double Misc3;

        [DataMember]
        public double Misc4;

        [DataMember]
        public double Misc5;

        [DataMember]
        public double Misc6;

        [DataMember]
        public double Misc7;

        [DataMember]
        public double Misc8;

        [DataMember]
        public double Misc9;

        [DataMember]
        public double Misc10;

        [DataMember]
        public double Discount1;

        [DataMember]
        public double Discount2;

        [DataMember]
        public double PromotionDiscount1;

        [DataMember]
        public double CardDiscount;
    }
}
