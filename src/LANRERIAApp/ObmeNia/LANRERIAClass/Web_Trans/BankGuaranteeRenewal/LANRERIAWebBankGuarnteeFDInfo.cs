/*
 * Serializable record holding an account reference, an amount, a ValidUpto string and a rate of
 * interest; the constructor creates AccountNo, so it is never null on a new instance.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebBankGuarnteeFDInfo 
    {
        [DataMember]
        public IDName AccountNo;
        [DataMember]
        public double Amount;
        [DataMember]
        public string ValidUpto;
        [DataMember]
        public double RateOfInterest;
        public LANRERIAWebBankGuarnteeFDInfo()
        {
            AccountNo = new IDName();
        }
    }
}
