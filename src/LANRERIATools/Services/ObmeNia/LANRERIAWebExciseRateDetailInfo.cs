/*
 * One excise rate row for a tariff ID, holding BED, AED, EDU, SHECess and Abatement as doubles
 * that are 0 when not set.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebExciseRateDetailInfo
    {
        [DataMember]
        public string TariffID;

        [DataMember]
        public double BED;

        [DataMember]
        public double AED;

        [DataMember]
        public double EDU;

        [DataMember]
        public double SHECess;

        [DataMember]
        public double Abatement;

        public LANRERIAWebExciseRateDetailInfo() { }
    }
}
