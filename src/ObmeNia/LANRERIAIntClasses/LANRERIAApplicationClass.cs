/*
 * Plain data holders grouped inside one static class: basic information about a document being
 * shown or edited, the values last used on a document, a generic header-plus-rows structure, and a
 * record linking an attribute to item and ledger indexes. Only the document-information class has
 * behaviour, two overloads that pull attachment and status data out of common-info objects. Every
 * field is public and starts at an empty GUID, an empty string, false, null, or the database
 * minimum date. So a field that was never filled can be told apart from a real value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObmeNia
{
    public static class LANRERIAApplicationClass
    {
        public class LANRERIADocumentBasicInformation
        {
            /// <summary>
            /// The field initializers run before this body, so VoucherType is first None and is
            /// then overwritten with the argument. Every other field keeps its declared default
            /// until a caller sets it.
            /// </summary>
            public LANRERIADocumentBasicInformation(LANRERIAMenuMaster _VoucherType)
            {
                this.VoucherType = _VoucherType;
            }

            #region "Public Class Members"
            public LANRERIAMenuMaster VoucherType = LANRERIAMenuMaster.None;
            public Guid VoucherID = System.Guid.Empty;
            public string VoucherNo = string.Empty;
            public bool NotBaseChildType = false;
            public bool CopyDocumentMode = false;
            /// <summary>
            /// Starts true, unlike the other flags, which start false.
            /// </summary>
            public bool StopVoucherNumberGeneration = true;
            public LANRERIAWebAttributes LedgerAttributeForInventoryDocument = null;
            public List<LANRERIAWebAttachmentInfo> lstAttachment = null;
            public bool DisplayMode = false;
            public LANRERIAWebVoucherStatusInfo VoucherStatusInfo = null;
            public LANRERIADocumentStatus EditListForStatus = LANRERIADocumentStatus.NotApplicable;

            #endregion

            /// <summary>
            /// Assigns references rather than copying, so the attachment list here is the same list
            /// object held by CommonInfo. Later changes made through either one show in both. A
            /// null CommonInfo throws a NullReferenceException on the first line.
            /// </summary>
            public void DisplayByCommonInfo(LANRERIAWebTransactionCommonInfo CommonInfo)
            {
                lstAttachment = CommonInfo.AttachmentDetail;
                VoucherStatusInfo = CommonInfo.VoucherStatusInfo;
                LedgerAttributeForInventoryDocument = CommonInfo.PostingGLLedgerAttributes;
            }

            /// <summary>
            /// Unlike the transaction overload, this one leaves LedgerAttributeForInventoryDocument
            /// as it was.
            /// </summary>
            public void DisplayByCommonInfo(LANRERIAWebMasterCommonInfo CommonInfo)
            {
                lstAttachment = CommonInfo.AttachmentDetail;
                VoucherStatusInfo = CommonInfo.VoucherStatusInfo;
            }
        }

        public class LANRERIADocumentLastUsedValues
        {
            public Guid LastUsedBranchID = System.Guid.Empty;
            /// <summary>
            /// Defaults to the database minimum date rather than DateTime.MinValue, so "not used
            /// yet" is checked against LANRERIAConvert.DBMinimumDate.
            /// </summary>
            public DateTime LastUsedDate = LANRERIAConvert.DBMinimumDate;
            public Guid LastUsedPartyID = System.Guid.Empty;
            public Guid LastUsedCashBankID = System.Guid.Empty;
            public string LastUsedPrefix = string.Empty;
        }


        public class UIStructure
        {
            public Guid DivisionID = System.Guid.Empty;
            public Guid BranchID = System.Guid.Empty;
            public DateTime VDate = LANRERIAConvert.DBMinimumDate;
            public Guid PartyID = System.Guid.Empty;
            public Guid SubPartyID = System.Guid.Empty;
            public string ReferenceNo = string.Empty;
            public DateTime ReferenceDate = LANRERIAConvert.DBMinimumDate;
            public string Narration = string.Empty;
            /// <summary>
            /// Starts as an empty list, never null. Each element is one detail row mapping string
            /// keys to arbitrary values.
            /// </summary>
            public List<Dictionary<string, object>> Detail = new List<Dictionary<string, object>>();
        }

        
        /// <summary>
        /// Carries two separate index positions for the same attribute, one on the item side and
        /// one on the ledger side, both starting at zero.
        /// </summary>
        public class CommonAttribute
        {
            public string AttributeName = string.Empty;
            public Guid AttributeID = System.Guid.Empty;
            public int ItemAttributeIndex = 0;
            public int LedgerAttributeIndex = 0;
        }
    }
}
