/*
 * Shared header for transaction vouchers: ID, branch, division, classification, voucher number and
 * type, date strings, reference, attachments, posting-GL ledger attributes, narration,
 * deleted-detail IDs, status and process variables. SetDefaultValuesAndCleanData should run first,
 * because the other methods dereference Branch, Division, Classification and VNo.
 * AddDefaultNarrationComponent fills a narration template, GetControlValues exposes header values
 * by control name, and IsValid checks the division and branch IDs. The InputFor_ and SetValueFor
 * methods copy the header into the requests for attachments, the edit log and the
 * document-extension saves.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Web;
using System;


namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTransactionCommonInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Branch;

        [DataMember]
        public IDName Division;

        [DataMember]
        public IDName Classification;

        [DataMember]
        public LANRERIAWebVoucherNumberInfo VNo;

        [DataMember]
        public LANRERIAMenuMaster VType;

        [DataMember]
        public bool NewMode;

        [DataMember]
        public string VDate;//DD/MM/YYYY

        [DataMember]
        public string ReferenceNo;

        [DataMember]
        public string ReferenceDate;//DD/MM/YYYY

        [DataMember]
        public List<LANRERIAWebAttachmentInfo> AttachmentDetail;

        [DataMember(IsRequired = false)]
        public string DisplayJSON;

        [DataMember]
        public LANRERIAWebAttributes PostingGLLedgerAttributes;

        [DataMember]
        public string DetailDeleteIDs;

        [DataMember]
        public string Narration;

        [DataMember(IsRequired = false)]
        public LANRERIAWebVoucherStatusInfo VoucherStatusInfo;

        [DataMember(IsRequired = false)]
        public LANRERIAWebVoucherProcessVariables VoucherProcessVariables;

        public LANRERIAWebTransactionCommonInfo()
        {
            Branch = new IDName();
            Division = new IDName();
            Classification = new IDName();
            VNo = new LANRERIAWebVoucherNumberInfo();
            AttachmentDetail = new List<LANRERIAWebAttachmentInfo>();
            VoucherStatusInfo = new LANRERIAWebVoucherStatusInfo();
            VoucherProcessVariables = new LANRERIAWebVoucherProcessVariables();
            PostingGLLedgerAttributes = new LANRERIAWebAttributes();
        }

        /// <summary>
        /// Each null nested member is replaced by an empty instance. The status, process-variable
        /// and attribute objects are then cleaned in turn, whether they arrived set or were just
        /// created.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Branch == null)
            {
                Branch = new IDName();
            }

            if (Division == null)
            {
                Division = new IDName();
            }

            if (Classification == null)
            {
                Classification = new IDName();
            }

            if (VNo == null)
            {
                VNo = new LANRERIAWebVoucherNumberInfo();
            }

            if (AttachmentDetail == null)
            {
                AttachmentDetail = new List<LANRERIAWebAttachmentInfo>();
            }

            if (VoucherStatusInfo == null)
            {
                VoucherStatusInfo = new LANRERIAWebVoucherStatusInfo();
            }
            // Any incoming Processed or PartiallyProcessed status is reset to Open here.
            VoucherStatusInfo.SetDefaultValuesAndCleanData();

            if (VoucherProcessVariables == null)
            {
                VoucherProcessVariables = new LANRERIAWebVoucherProcessVariables();
            }
            VoucherProcessVariables.SetDefaultValuesAndCleanData();

            if (PostingGLLedgerAttributes == null)
            {
                PostingGLLedgerAttributes = new LANRERIAWebAttributes();
            }
            PostingGLLedgerAttributes.SetDefaultValuesAndCleanData();
        }

        /// <summary>
        /// Fills dicNarrationComponent with the date, reference date, branch, division, party
        /// reference number and combined voucher number, then replaces each [Option] token in the
        /// template. Example: with the template "[txtBranch] / [vchControl]", branch name Main and
        /// combined number X-12, the result is "Main / X-12". Dictionary.Add throws if the caller
        /// has already put any of these six keys in the dictionary; other keys the caller added are
        /// substituted too.
        /// </summary>
        public string AddDefaultNarrationComponent(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig, Dictionary<LANRERIANarrationOption, string> dicNarrationComponent)
        {
            // A date that converts to LANRERIAConvert.DBMinimumDate gives an empty component
            // instead of that sentinel date; any other date is written as dd/MM/yyyy.
            dicNarrationComponent.Add(LANRERIANarrationOption.dtDate, LANRERIAConvert.ToDateTimeFromString(VDate) == LANRERIAConvert.DBMinimumDate ? "" : LANRERIAConvert.ToDateTimeFromString(VDate).ToString("dd/MM/yyyy"));
            dicNarrationComponent.Add(LANRERIANarrationOption.dtReference, LANRERIAConvert.ToDateTimeFromString(ReferenceDate) == LANRERIAConvert.DBMinimumDate ? "" : LANRERIAConvert.ToDateTimeFromString(ReferenceDate).ToString("dd/MM/yyyy"));
            dicNarrationComponent.Add(LANRERIANarrationOption.txtBranch, Branch.name);
            dicNarrationComponent.Add(LANRERIANarrationOption.txtDivision, Division.name);
            dicNarrationComponent.Add(LANRERIANarrationOption.txtPartyRefNo, ReferenceNo);

            // Runs number generation on VNo before CombineVoucherNumber is read below, passing
            // VNo's own DirectAlphaNumericNumber.
            VNo.GenerateCombinedVNo(VoucherConfig, NewMode, VType, VNo.DirectAlphaNumericNumber);
            dicNarrationComponent.Add(LANRERIANarrationOption.vchControl, VNo.CombineVoucherNumber);
            DefaultNarrationConfig = LANRERIAConvert.ToString(DefaultNarrationConfig);

            // Tokens are the enum member name in square brackets, matched case-sensitively. A
            // token with no entry stays in the text, and a null value removes the token.
            foreach (LANRERIANarrationOption comp in dicNarrationComponent.Keys)
            {
                DefaultNarrationConfig = DefaultNarrationConfig.Replace("[" + comp.ToString() + "]", dicNarrationComponent[comp]);
            }
            return DefaultNarrationConfig;
        }

        #region GetControlValues

        /// <summary>
        /// The IDs come from the IDName members, so Branch, Division and Classification must be
        /// non-null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return new Dictionary<LANRERIAControlNames, string>
            {
                {LANRERIAControlNames.Branch,Branch.id},
                {LANRERIAControlNames.Division,Division.id},
                {LANRERIAControlNames.Narration,Narration},
                {LANRERIAControlNames.VoucherDate,VDate},
                {LANRERIAControlNames.ClassificationCode,Classification.id},
                {LANRERIAControlNames.PartyReferenceDate,ReferenceDate },
                {LANRERIAControlNames.PartyReferenceNo,ReferenceNo}
            };
        }
        #endregion GetControlValues

        #region IsValid

        /// <summary>
        /// Division is checked before Branch, so when both are bad the error is Invalid_Division;
        /// master_type is not used.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(Division.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Invalid Division ID", LANRERIASubErrorCode.Invalid_Division);
            }
            if (!LANRERIAValidateData.IsValidGUID(Branch.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Invalid Branch ID", LANRERIASubErrorCode.Invalid_Branch);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion IsValid           

        /// <summary>
        /// Uses the stored VDate and VNo.CombineVoucherNumber, whereas the master header stamps the
        /// current time; the attachment list is shared by reference.
        /// </summary>
        public LANRERIAInputFor_SaveAttachment InputFor_SaveAttachment()
        {
            return new LANRERIAInputFor_SaveAttachment()
            {
                AttachmentDetail = AttachmentDetail,
                CombineVoucherNumber = VNo.CombineVoucherNumber,
                VDate = VDate,
                VID = ID,
                VType = VType
            };
        }

        /// <summary>
        /// Unlike the master header, this log request carries the real branch and division IDs and
        /// the voucher's own date.
        /// </summary>
        public LANRERIAInputFor_NewEditDeleteLog InputFor_NewEditDeleteLog()
        {
            return new LANRERIAInputFor_NewEditDeleteLog()
            {
                VID = ID,
                VType = VType,
                CombineVoucherNumber = VNo.CombineVoucherNumber,
                VDate = VDate,
                BranchID = Branch.id,
                DivisionID = Division.id,
                DisplayJSON = DisplayJSON
            };
        }

        /// <summary>
        /// Fills the caller's request in place; the attributes object is shared, not copied.
        /// </summary>
        public void SetValueForSaveInDocumentExtin(LANRERIAInputFor_SaveInDocumentExtin info)
        {
            info.VType = VType;
            info.VID = ID;
            info.BranchID = Branch.id;
            info.DivisionID = Division.id;
            info.ClassificationID = Classification.id;
            info.VDate = VDate;
            info.DocLedgerAttributes = PostingGLLedgerAttributes;          
        }

        /// <summary>
        /// Same as the method above except that ClassificationID is not set.
        /// </summary>
        public void SetValueForSaveInFinanceDocumentExtin(LANRERIAInputFor_SaveInFinanceDocumentExtin info)
        {
            info.VType = VType;
            info.VID = ID;
            info.BranchID = Branch.id;
            info.DivisionID = Division.id;
            info.VDate = VDate;
            info.DocLedgerAttributes = PostingGLLedgerAttributes;     
        }
    }
}
