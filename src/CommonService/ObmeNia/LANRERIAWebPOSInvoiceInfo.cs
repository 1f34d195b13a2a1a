/*
 * Carries the invoice-level terms that a POS invoice row is raised against. These are a tax code
 * with its rate and additional tax rate, a surcharge percent, and percent/value pairs for the
 * first discount, card discount, two misc charges, promotion discount and kitty.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAAgainstInvoiceInfoInPOSInvoice
    {
        [DataMember]
        public IDName Taxcode;

        [DataMember]
        public double Rate;

        [DataMember]
        public double AdditionalTaxRate;

        [DataMember]
        public double SurchargePer;

        [DataMember]
        public double Discount1Per;

        [DataMember]
        public double Discount1Value;

        [DataMember]
        public double CardDiscountPer;

        [DataMember]
        public double CardDiscountValue;

        [DataMember]
        public double Misc1Per;

        [DataMember]
        public double Misc1Value;

        [DataMember]
        public double Misc2Per;

        [DataMember]
        public double Misc2Value;


        [DataMember]
        public double PromotionDiscountPer;

        [DataMember]
        public double PromotionDiscountValue;

        [DataMember]
        public IDName Kitty;

        [DataMember]
        public double KittyPer;

        [DataMember]
        public double KittyValue;

        /// <summary>
        /// Creates Taxcode and Kitty so neither is null on a new instance. Deserialized objects
        /// skip this constructor, so a payload without them leaves them null.
        /// </summary>
        public LANRERIAAgainstInvoiceInfoInPOSInvoice()
        {
            Taxcode = new IDName();
            Kitty = new IDName();
        }
    }
}
