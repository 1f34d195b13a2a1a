/*
 * Tax GL accounts for one SalesPurchase tax type, with one IDName per tax case: CST, VAT, their
 * with-form variants, local and central IBT, and import/export. The constructor creates all seven
 * as empty objects, so each can be filled right after construction.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTaxGLInfo
    {
        [DataMember]
        public IDName CST;
        [DataMember]
        public IDName VAT;
        [DataMember]
        public IDName VATWithForm;
        [DataMember]
        public IDName CSTWithForm;
        [DataMember]
        public IDName IBTLocal;
        [DataMember]
        public IDName IBTCentral;
        [DataMember]
        public IDName ImportExport;
        [DataMember]
        public SalesPurchase TaxType;

        public LANRERIAWebTaxGLInfo()
        {
            CST = new IDName();
            VAT = new IDName();
            VATWithForm = new IDName();
            CSTWithForm = new IDName();
            IBTLocal = new IDName();
            IBTCentral = new IDName();
            ImportExport = new IDName();
        }
    }
}
