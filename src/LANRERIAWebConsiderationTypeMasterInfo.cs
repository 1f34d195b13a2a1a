/*
 * Serializable master for a consideration type: rate type, levied-on basis, charge type, ledger
 * and sub-ledger links, a GST item, a predefined flag and CommonInfo. Every reference member is
 * created in the constructor and recreated in SetDefaultValuesAndCleanData when null, so consumers
 * can read Ledger.id and similar members without checks. IsValid demands a non-blank
 * CommonInfo.Name. The voucher helpers build inputs for master numbering and authorization from
 * CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebConsiderationTypeMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public RERateType RateType;

        [DataMember]
        public RELeviedOn LeviedOn;

        [DataMember]
        public REChargeType ChargeType;

        [DataMember]
        public IDName Ledger;

        [DataMember]
        public IDName SubLedger;

        [DataMember]
        public bool PreDefined;

        [DataMember]
        public IDName GSTItem;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        public LANRERIAWebConsiderationTypeMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Ledger = new IDName();
            SubLedger = new IDName();
            GSTItem = new IDName();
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
            if (Ledger == null) Ledger = new IDName();
            if (SubLedger == null) SubLedger = new IDName();
            if (GSTItem == null) GSTItem = new IDName();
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

        /// <summary>
        /// Delegates entirely to CommonInfo, which must be non-null.
        /// </summary>
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber() { return CommonInfo.InputFor_GetMasterNumber(); }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Seeds authorization from CommonInfo with empty Department and Project ids, an empty
            // remark and level 1. The nested initializers set id on objects that must already
            // exist after construction, otherwise this line throws a NullReferenceException.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        #endregion
    }
}
