/*
 * Tax code override record: an item, an integer slab range, seven further IDName references such
 * as CST and VAT, a row status and shared master fields in CommonInfo. The constructor and
 * SetDefaultValuesAndCleanData keep the same rule, that CommonInfo and every IDName member are
 * non-null, and the cleanup also hands on to CommonInfo. IsValid checks only the name in
 * CommonInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTaxCodeOverrideInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Item;        
        [DataMember]
        public int SlabFrom;       
        [DataMember]
        public int SlabTo;       
        [DataMember]
        public IDName CST;        
        [DataMember]
        public IDName VAT;        
        [DataMember]
        public IDName CSTWithForm;        
        [DataMember]
        public IDName VATWithForm;        
        [DataMember]
        public IDName IBTLocal;        
        [DataMember]
        public IDName IBTCentral;        
        [DataMember]
        public IDName ImportExport;
        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        /// <summary>
        /// Builds every reference up front so a fresh instance can have its ids set directly.
        /// </summary>
        public LANRERIAWebTaxCodeOverrideInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Item = new IDName();
            CST = new IDName();
            VAT = new IDName();
            CSTWithForm = new IDName();
            VATWithForm = new IDName();
            IBTLocal = new IDName();
            IBTCentral = new IDName();
            ImportExport = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Any member a caller or serializer left null is replaced with a new empty object.
        /// Existing objects and their ids are not changed.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();

            }
            // CommonInfo is restored and cleaned before the other references. It is the one member
            // IsValid reads, so this step is what makes validation safe to call.
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Item == null)
            {
                Item = new IDName();
            }
            if (CST == null)
            {
                CST = new IDName();
            }
            if (VAT == null)
            {
                VAT = new IDName();
            }
            if (CSTWithForm == null)
            {
                CSTWithForm = new IDName();
            }
            if (VATWithForm == null)
            {
                VATWithForm = new IDName();
            }
            if (IBTLocal == null)
            {
                IBTLocal = new IDName();
            }
            if (IBTCentral == null)
            {
                IBTCentral = new IDName();
            }
            if (ImportExport == null)
            {
                ImportExport = new IDName();
            }

        }
        /// <summary>
        /// The slab values and the references are not examined. A blank or whitespace-only
        /// CommonInfo.Name is the only failure and is reported with NameBlank.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
