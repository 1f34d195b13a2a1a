/*
 * Serializable filter holding branch, division and company ID lists plus a date, all kept as plain
 * strings.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAMarineInsuranceRenewalFilter
    {
        [DataMember]
        public string BranchIDs;

        [DataMember]
        public string DivisionIDs;

        [DataMember]
        public string CompanyIDs;

        [DataMember]
        public string Dated;
    }
}
