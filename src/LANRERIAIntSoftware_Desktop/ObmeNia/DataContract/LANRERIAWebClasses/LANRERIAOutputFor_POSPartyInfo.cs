/*
 * Output contract for POS party details: info text, DOB and anniversary strings, and a
 * loyalty-card IDName that the constructor pre-creates.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAOutputFor_POSPartyInfo
    {
        [DataMember]
        public string InfoString;
        [DataMember]
        public string DOB;
        [DataMember]
        public string Anniversary;
        [DataMember]
        public IDName LoyalityCard;

        public LANRERIAOutputFor_POSPartyInfo()
        {
            LoyalityCard = new IDName();
        }
    }
}
