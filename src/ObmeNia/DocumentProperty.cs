/*
 * Holds the settings for one document type, keyed by VType. The settings cover movement direction,
 * sale or purchase kind, billing and UI grid setup, the party debit/credit mode, and the document
 * types it can follow. Only members marked DataMember are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIADocumentProperty
    {
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public LANRERIADocMovement InOutType;
        [DataMember]
        public LANRERIASalePurchaseType SalePurchaseType;
        [DataMember]
        public bool IsEWayBillApplicable;
        [DataMember]
        public LANRERIABillSetupDocumentType BillingSetupDocumentType;
        [DataMember]
        public bool IsUIConfigurationApplicable;
        [DataMember]
        public FCAUIGrid GridType;
        [DataMember]
        public string DocumentName;
        [DataMember]
        public FCAUICategory UICategory;
        [DataMember]
        public LANRERIADebitCreditMode VoucherPartyDebitCreditMode;
        [DataMember]
        public FCAUISubCategory UISubCategory;
        [DataMember]
        public bool SalePurchaseJournal;
        [DataMember]
        public FCAUIFunctionType FunctionType;
        /// <summary>
        /// The constructor sets only VType, so this list starts as null until a caller assigns it.
        /// </summary>
        [DataMember]
        public List<LANRERIAMenuMaster> ParentDocumentList;

        public LANRERIADocumentProperty(LANRERIAMenuMaster vType)
        {
            this.VType = vType;
        }
    }
}
