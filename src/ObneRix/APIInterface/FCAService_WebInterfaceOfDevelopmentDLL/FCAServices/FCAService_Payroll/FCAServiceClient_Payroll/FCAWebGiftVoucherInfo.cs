/*
 * Describes a gift voucher as a data contract: its amount and balance, an int Redim, validity
 * dates as strings, day counts and CardValidityType values for the start and end of validity, and
 * whether it has been issued.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace ObmeNia
{
    [DataContract()]
    public class FCAGiftVoucherDetail
    {
        [DataMember()]
        public double Amount;
        [DataMember()]
        public double Balance;
        [DataMember()]
        public int Redim;
        [DataMember()]
        public string ValidFrom;
        [DataMember()]
        public string CardSalesDate;
        [DataMember()]
        public string ValidUpto;
        [DataMember()]
        public int ValidFromDays;
        [DataMember()]
        public int ValidUptoDays;
        [DataMember()]
        public CardValidityType ValidFromType;
        [DataMember()]
        public CardValidityType ValidUptoType;

        [DataMember()]
        public bool Issued;
    }

}
