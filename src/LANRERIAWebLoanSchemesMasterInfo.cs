/*
 * Serializable loan scheme master: maximum amount and period, a gross percentage, an interest rate
 * and interest type, plus CommonInfo. The numeric limits start at 0 and are not range-checked, and
 * IsValid only rejects a blank CommonInfo.Name. The voucher helpers derive the master numbering
 * input and a level-1 authorization request from CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebLoanSchemesMasterInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Field initializers run only with the constructor; a deserialized instance keeps whatever
        /// the payload held, or 0 for an omitted member.
        /// </summary>
        [DataMember]
        public double MaxAmount = 0;

        [DataMember]
        public int MaxPeriod = 0;

        [DataMember]
        public double GrossPercetage = 0;

        [DataMember]
        public double InterestRate = 0;

        [DataMember]
        public LANRERIALoanInterestType InterestType;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebLoanSchemesMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
        }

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
        /// <summary>
        /// Run SetDefaultValuesAndCleanData first, because a null CommonInfo here throws instead of
        /// returning NameBlank.
        /// </summary>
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
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        #endregion
    }
}
