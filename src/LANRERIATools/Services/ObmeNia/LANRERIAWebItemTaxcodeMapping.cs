/*
 * Tax codes for an item under one map master and sale/purchase type. There is one IDName for each
 * tax case: VAT, CST, each with form, local and central IBT, and import/export. The constructor
 * creates all seven empty.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemTaxcodeMapping
    {
        [DataMember]
        public string MapMasterID;

        [DataMember]
        public SalesPurchase SalePurchaseType;

        [DataMember]
        public IDName VAT;

        [DataMember]
        public IDName CST;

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

        public LANRERIAWebItemTaxcodeMapping()
        {
            VAT = new IDName();
            CST = new IDName();
            VATWithForm = new IDName();
            CSTWithForm = new IDName();
            IBTLocal = new IDName();
            IBTCentral = new IDName();
            ImportExport = new IDName();
        }
    }
}
