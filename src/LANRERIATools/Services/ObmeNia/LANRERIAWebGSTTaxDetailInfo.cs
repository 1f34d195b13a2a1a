/*
 * Links a division ID to a GST calculation string and to the bill-setup document type where it
 * applies.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGSTTaxDetailInfo
    {
        [DataMember]
        public string DivisionID;

        [DataMember]
        public string Calculation;

        [DataMember]
        public LANRERIABillSetupDocumentType ApplicableIn;

        public LANRERIAWebGSTTaxDetailInfo() { }
    }
}
