/*
 * Voucher status contract: a document status and an approval status, plus the text, read-only
 * flag, last-modification and read-only reason members grouped as fetch-only.
 * SetDefaultValuesAndCleanData is the only method that changes state.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebVoucherStatusInfo : TORLANIAWebClass
    {
        [DataMember(IsRequired = false)]
        public LANRERIADocumentStatus DocumentStatus;

        [DataMember(IsRequired = false)]
        public LANRERIAApprovalStatus ApprovalStatus;

        #region Web Fetch Only

        [DataMember]
        public string ApprovalStatusString;

        [DataMember]
        public string DocumentStatusString;

        [DataMember]
        public bool isDocumentReadOnly;

        [DataMember]
        public string LastModificationString;

        [DataMember(IsRequired = false)]
        public string ReadOnlyReason;

        #endregion Web Fetch Only

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // An incoming Processed or PartiallyProcessed status becomes Open, and every other
            // value passes through unchanged; LANRERIAWebTransactionCommonInfo calls this on each
            // clean.
            if (DocumentStatus == LANRERIADocumentStatus.PartiallyProcessed || DocumentStatus == LANRERIADocumentStatus.Processed)
            {
                DocumentStatus = LANRERIADocumentStatus.Open;
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
