/*
 * Holds the renewal terms of a fixed deposit, nested in LANRERIAWebFixDepositEncashInfo.RenewInfo.
 * It has no behaviour of its own, and its parent neither cleans nor validates it.
 */
namespace ObmeNia
{
    using System.Runtime.Serialization;


    [DataContract]
    public class LANRERIAWebFixDepositRenewInfo
    {
        [DataMember]
        public double Amount;
        [DataMember]
        public double ROI;
        [DataMember]
        public int ForYears;
        [DataMember]
        public int ForMonths;
        [DataMember]
        public int ForDays;
        [DataMember]
        public string MaturityDate;
        [DataMember]
        public double MaturityAmount;
        [DataMember]
        public double InterestAmount;

        public LANRERIAWebFixDepositRenewInfo()
        {
        }
    }
}
