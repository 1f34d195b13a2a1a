/*
 * Serializable assignment of tax code IDs to an item under a map master, one string ID per tax
 * case (VAT, CST, each with and without form, IBT local and central, import/export), plus an
 * integer Type. Every member is a string or int, so there are no nested objects to default.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemTaxcodeMappingInfo: TORLANIAWebClass
    {
        [DataMember]
        public string ItemID;
        [DataMember]
        public string MapMasterID;
        [DataMember]
        public string TaxCodeIDVat;
        [DataMember]
        public string TaxCodeIDCST;
        [DataMember]
        public string TaxCodeIDVatWithForm;
        [DataMember]
        public string TaxCodeIDCSTWithForm;
        [DataMember]
        public string TaxCodeIBTLocalID;
        [DataMember]
        public string TaxCodeIBTCentralID;
        [DataMember]
        public string TaxCodeImportExportID;
        /// <summary>
        /// Type is a raw int with no enum, so its meaning lies with the code that reads it.
        /// </summary>
        [DataMember]
        public int Type;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Nothing is defaulted: null tax code IDs stay null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
