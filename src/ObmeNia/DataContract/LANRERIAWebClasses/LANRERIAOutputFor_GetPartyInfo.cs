/*
 * Reply to a party-info request: balance, credit limit and days with their bases, exceed flags and
 * message, default salesman, agent, GL, TDS section, transporter, delivery state and contact
 * person, applicability flags, GST number and effective date, address texts, distance, party type,
 * UDF values and sub-party ID. Dates such as GSTEffectiveFrom and ValidUpto travel as strings.
 */
using System.Runtime.Serialization;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAOutputFor_GetPartyInfo
    {
        [DataMember]
        public double Balance;

        [DataMember]
        public double creditLimitExceedPercentage;

        #region New added

        /// <summary>
        /// These report the limit checks as two flags and a message, alongside the raw figures.
        /// </summary>
        [DataMember]
        public bool IsPartyCreditLimitExceed;

        [DataMember]
        public bool IsDailySalesLimitExceed;

        [DataMember]
        public string PartyCreditLimitExceedMessage;

        #endregion New added

        [DataMember]
        public int creditDays;

        [DataMember]
        public double creditLimit;

        [DataMember]
        public IDName Salesman;

        [DataMember]
        public IDName Agent;

        [DataMember]
        public IDName GL;

        [DataMember]
        public IDName TDSSection;

        [DataMember]
        public bool SubPartyApplicable;

        [DataMember]
        public bool ESIApplicable;

        [DataMember]
        public bool WCTApplicable;

        [DataMember]
        public bool TDSApplicable;

        [DataMember]
        public IDName Transporter;

        [DataMember]
        public IDName DeliveryState;

        [DataMember]
        public IDName DefaultContactPerson;

        [DataMember]
        public string GSTNo;

        [DataMember]
        public string GSTEffectiveFrom;

        [DataMember]
        public string Address;

        [DataMember]
        public string ValidUpto;

        [DataMember]
        public string DestinationCity;

        [DataMember]
        public LANRERIACreditLimitBasedOn CreditLimitBasedOn;

        [DataMember]
        public LANRERIACreditDaysBasedOn CreditDaysBasedOn;

        [DataMember]
        public LANRERIAPartyType PartyType;

        [DataMember]
        public string PartyInfoString;

        [DataMember]
        public string PaymentMode;

        [DataMember]
        public string DeliveryAddress;

        /// <summary>
        /// Held as an int, so fractional distances cannot be carried.
        /// </summary>
        [DataMember]
        public int Distance;

        [DataMember]
        public LANRERIAWebMasterUDF UDF;

        [DataMember]
        public string SubPartyID;

        /// <summary>
        /// Creates all seven IDName members and UDF, so a reply can be filled by setting their id
        /// and name directly. Strings stay null and numbers stay zero until set.
        /// </summary>
        public LANRERIAOutputFor_GetPartyInfo()
        {
            Salesman = new IDName();
            Agent = new IDName();
            Transporter = new IDName();
            DeliveryState = new IDName();
            DefaultContactPerson = new IDName();
            UDF = new LANRERIAWebMasterUDF();
            TDSSection = new IDName();
            GL = new IDName();
        }
    }
}
