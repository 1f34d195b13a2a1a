/*
 * An order document from a mobile client. It holds header references as IDName pairs: party,
 * sub-party, classification, brand, branch, godown, currency, guarantors, rate list, place of
 * supply and transporter. Plain fields carry the ID, GST type, mode flag, reference, order type,
 * conversion rate and terms. The document UDF block and a list of item rows complete it. The
 * constructor creates every IDName member, DocumentUDF and Detail, so header fields can be filled
 * and rows added right after construction.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobileOrderInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public int GSTType;

        [DataMember]
        public bool NewMode;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public IDName Classification;

        [DataMember]
        public string ReferenceNo;

        [DataMember]
        public LANRERIAOrderStock OrderType;

        [DataMember]
        public IDName Brand;

        [DataMember]
        public IDName ForBranch;

        [DataMember]
        public IDName Godown;

        [DataMember]
        public IDName Currency;

        /// <summary>
        /// ConvRate is a plain double that is 0 unless set; nothing in this class ties it to
        /// Currency.
        /// </summary>
        [DataMember]
        public double ConvRate;

        [DataMember]
        public IDName Guarantor;

        [DataMember]
        public IDName SubGuarantor;

        [DataMember]
        public IDName RateList;

        [DataMember]
        public IDName PlaceOfSupply;

        [DataMember]
        public string PayTerms;

        [DataMember]
        public string DispatchMode;

        [DataMember]
        public IDName Transporter;

        [DataMember]
        public double TransportationAmount;

        [DataMember]
        public LANRERIAWebDocumentUDF DocumentUDF;

        [DataMember]
        public List<LANRERIAMobileWebDocItemDetail> Detail;

        /// <summary>
        /// These objects exist only when the constructor runs; a deserializer that skips
        /// constructors leaves omitted members such as Party or Detail null.
        /// </summary>
        public LANRERIAWebMobileOrderInfo()
        {
            Classification = new IDName();
            Party = new IDName();
            SubParty = new IDName();
            Brand = new IDName();
            ForBranch = new IDName();
            Godown = new IDName();
            Currency = new IDName();
            Transporter = new IDName();
            DocumentUDF = new LANRERIAWebDocumentUDF();
            Guarantor = new IDName();
            SubGuarantor = new IDName();
            RateList = new IDName();
            PlaceOfSupply = new IDName();
            Detail = new List<LANRERIAMobileWebDocItemDetail>();
        }
    }
}
