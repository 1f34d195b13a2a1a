/*
 * Serializable pay master record holding an integer SubType with its name, a free text Misc1, a
 * parent reference and common info. Cleanup makes sure CommonInfo and Parent exist, and IsValid
 * checks only the name. Two helpers turn CommonInfo into numbering and voucher authorization
 * requests.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPayCommonMasterInfo : TORLANIAWebClass
    {
#pragma warning disable
        /// <summary>
        /// SubType and SubTypeName are stored side by side and never cross-checked, so they can
        /// disagree.
        /// </summary>
        [DataMember]
        public int SubType;
        [DataMember]
        public string SubTypeName;
        [DataMember]
        public string Misc1;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public IDName Parent;
#pragma warning restore
        public LANRERIAWebPayCommonMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Parent = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }

        /// <summary>
        /// Recreates CommonInfo before calling its cleanup, so that call never runs on null. Parent
        /// is restored afterwards, and only when missing.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Parent == null) { Parent = new IDName(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
          
             // Only the name is required; a SubType of zero, a blank Misc1 and an empty Parent all
             // pass.
             if (String.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank",LANRERIASubErrorCode.NameBlank));
            }
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }



        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return (CommonInfo.InputFor_GetMasterNumber());
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return (new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 });
        }
    }
}
