/*
 * Serializable general ledger group master. On top of common info it holds a row status, nature
 * and main group types, a parent group reference, an order number and a level string.
 * SetDefaultValuesAndCleanData recreates CommonInfo and UnderGroup when they are missing. IsValid
 * requires only a name, and two helpers build numbering and voucher authorization inputs from
 * CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGeneralLedgerGroupInfo : TORLANIAWebClass
    {
#pragma warning disable
        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public GLNatureType NatureType;
        /// <summary>
        /// IsRequired = false lets a payload omit MainGroupType. In that case the field keeps the
        /// enum default of zero, because deserialization does not run the constructor.
        /// </summary>
        [DataMember(IsRequired = false)]
        public GLMainGroupType MainGroupType;
        [DataMember]
        public IDName UnderGroup;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public int OrderSeq;
        [DataMember]
        public String LevelSeq;
        #pragma warning restore

        public LANRERIAWebGeneralLedgerGroupInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            UnderGroup = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            // UnderGroup is recreated only when null, so an existing parent reference is kept.
            if (UnderGroup == null) { UnderGroup = new IDName(); }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Neither the parent group, the order number nor the level string is checked; a name
            // alone is enough to pass.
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
