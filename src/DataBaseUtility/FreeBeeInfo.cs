/*
 * Data contract record for one free or promotional item, usually tied to a campaign and promotion.
 * It stores the item as an IDName built from an id alone, the quantity, rate and amount, a type,
 * the related set, campaign and promotion ids, and three day counts for a validity window. Those
 * day counts default to zero when the caller omits them.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FreeBeeInfo
    {
        [DataMember]
        public IDName Item;
        [DataMember]
        public double Qty;
        [DataMember]
        public double PromoRate;
        [DataMember]
        public double PromoAmount;
        [DataMember]
        public LANRERIAFreeBeeType Type;
        [DataMember]
        public string DiscountedItemSetId;
        [DataMember]
        public string CampaignId;
        [DataMember]
        public string PromotionId;
        [DataMember]
        public int ValidFromDays;
        [DataMember]
        public int ValidUptoDays;
        [DataMember]
        public int GapDays;
        public FreeBeeInfo(string itemid, double qty, double rate, double amount,
            LANRERIAFreeBeeType type,
            string discountedItemSetId, string campaignId, string promotionId,
            int validFromDays = 0, int validUptoDays = 0, int gapDays = 0)
        {
            // Only the id is known here, so the name part is set to an empty string and not looked
            // up.
            this.Item = new IDName(itemid, "");
            this.Qty = qty;
            this.PromoRate = rate;
            this.PromoAmount = amount;
            this.Type = type;
            this.DiscountedItemSetId = discountedItemSetId;
            this.CampaignId = campaignId;
            this.PromotionId = promotionId;
            // The three day values are copied as given; nothing here checks that ValidFromDays is
            // below ValidUptoDays or that GapDays is non-negative.
            this.ValidFromDays = validFromDays;
            this.ValidUptoDays = validUptoDays;
            this.GapDays = gapDays;
        }
    }
}
