/*
 * Shared header for master records: ID, names, an inactive flag, a voucher-number Code, the master
 * type, a new-mode flag, attachments, display JSON, status and process variables. The constructor
 * and SetDefaultValuesAndCleanData both leave the four nested members non-null, and IsValid
 * accepts the record only when ID passes LANRERIAValidateData.IsValidGUID. The three InputFor_
 * methods then copy this header into the requests for saving attachments, writing the
 * new/edit/delete log and getting a master number, stamping the current time wherever a date is
 * needed.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Web;
using System;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMasterCommonInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string FLName;

        [DataMember]
        public bool Inactive;

        [DataMember]
        public LANRERIAWebVoucherNumberInfo Code;

        [DataMember]
        public LANRERIAMenuMaster MasterType;

        [DataMember]
        public bool NewMode;

        [DataMember]
        public List<LANRERIAWebAttachmentInfo> AttachmentDetail;

        [DataMember]
        public string DisplayJSON;

        [DataMember(IsRequired = false)]
        public LANRERIAWebVoucherStatusInfo VoucherStatusInfo;

        [DataMember(IsRequired = false)]
        public LANRERIAWebMasterProcessVariables ProcessVariables;

        public LANRERIAWebMasterCommonInfo()
        {
            Code = new LANRERIAWebVoucherNumberInfo();
            AttachmentDetail = new List<LANRERIAWebAttachmentInfo>();
            VoucherStatusInfo = new LANRERIAWebVoucherStatusInfo();
            ProcessVariables = new LANRERIAWebMasterProcessVariables();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Run after deserialization and before the InputFor_ builders, which dereference Code;
        /// each null member is replaced by an empty instance, and members that are already set are
        /// left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Code == null)
            {
                Code = new LANRERIAWebVoucherNumberInfo();
            }

            if (AttachmentDetail == null)
            {
                AttachmentDetail = new List<LANRERIAWebAttachmentInfo>();
            }

            if (VoucherStatusInfo == null)
            {
                VoucherStatusInfo = new LANRERIAWebVoucherStatusInfo();
            }

            if (ProcessVariables == null)
            {
                ProcessVariables = new LANRERIAWebMasterProcessVariables();
            }
        }

        /// <summary>
        /// master_type is not consulted: an ID failing the GUID check gives InvalidInput with
        /// Invalid_ID, and anything else gives Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(ID))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Invalid ID", LANRERIASubErrorCode.Invalid_ID);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// The attachment list is handed over by reference rather than copied, and VDate is the
        /// current local time, not a stored record date.
        /// </summary>
        public LANRERIAInputFor_SaveAttachment InputFor_SaveAttachment()
        {
            return new LANRERIAInputFor_SaveAttachment()
            {
                AttachmentDetail = AttachmentDetail,
                CombineVoucherNumber = Code.CombineVoucherNumber,
                VDate = LANRERIAConvert.ToDateTimeString(DateTime.Now),
                VID = ID,
                VType = MasterType
            };
        }

        /// <summary>
        /// This header has no branch or division, so both IDs go out as empty strings; the log date
        /// is the current local time.
        /// </summary>
        public LANRERIAInputFor_NewEditDeleteLog InputFor_NewEditDeleteLog()
        {
            return new LANRERIAInputFor_NewEditDeleteLog()
            {
                VID = ID,
                VType = MasterType,
                CombineVoucherNumber = Code.CombineVoucherNumber,
                VDate = LANRERIAConvert.ToDateTimeString(DateTime.Now),
                BranchID = "",
                DivisionID = "",
                DisplayJSON = DisplayJSON
            };
        }


        /// <summary>
        /// Takes prefix, number and direct alphanumeric number from Code, so Code must be non-null
        /// here.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return new LANRERIAInputFor_GetMasterNumber()
            {
                NewMode = NewMode,
                MasterType = MasterType,
                VID = ID,
                Prefix = Code.Prefix,
                Num = Code.Num,
                VoucherNumberAlphaNumeric = Code.DirectAlphaNumericNumber
            };
        }
    }
}
