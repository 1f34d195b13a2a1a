/*
 * Defines two serializable contracts: a party-info request carrying party and sub-party, voucher
 * date, ID and type, brand, branch and the voucher amount, and a credit-limit reply holding
 * balance, limit, credit days and a credit-limit exceed percentage.
 */
using System.Runtime.Serialization;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAInputFor_GetPartyInfo
    {
        [DataMember]
        public string PartyID;

        [DataMember]
        public string SubPartyID;

        [DataMember]
        public string VDate;

        [DataMember]
        public string VID;

        [DataMember]
        public string BrandID;

        [DataMember]
        public string BranchID;

        [DataMember]
        public double voucherAmount;

        [DataMember]
        public LANRERIAMenuMaster VType;
    }

    [DataContract]
    public class LANRERIAGetPartyCreditLimit
    {
        [DataMember]
        public double creditLimitExceedPercentage;

        [DataMember]
        public double Balance;

        [DataMember]
        public int creditDays;

        [DataMember]
        public double creditLimit;
    }
}
