/*
 * Serializable floor master holding a Sequence number plus the shared CommonInfo fields.
 * SetDefaultValuesAndCleanData recreates CommonInfo when it is null and calls its cleaning.
 * IsValid rejects a blank CommonInfo.Name with NameBlank and accepts anything else, including any
 * Sequence value. The two voucher helpers pass CommonInfo on to master numbering and to a
 * first-level authorization request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebFloorMasterInfo : TORLANIAWebClass
    {
        #region Public Members

        [DataMember]
        public int Sequence;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        #endregion

        #region Constructor(s)

        public LANRERIAWebFloorMasterInfo() { CommonInfo = new LANRERIAWebMasterCommonInfo(); }

        #endregion

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            else
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion

        #region Voucher Authorization Integration Members

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber() { return CommonInfo.InputFor_GetMasterNumber(); }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project ids are cleared and currentLevel starts at 1, so
            // authorization begins at the first level with no department or project.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        #endregion
    }
}
