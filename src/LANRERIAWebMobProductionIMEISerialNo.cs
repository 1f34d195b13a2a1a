/*
 * Carries an IMEISerialBank upload between tiers. The header holds the shared CommonInfo, a
 * production order detail reference, an item and three quantities, and it owns IMEIDetail rows
 * holding per-unit identifiers, flags, software and board fields. Rows are plain data: their
 * cleanup does nothing and their validation always succeeds. The header's
 * SetDefaultValuesAndCleanData replaces null references and the list after deserialization, then
 * cleans CommonInfo and every row. IsValid checks CommonInfo and then that at least one row is
 * present. Control values, narration and the voucher inputs come from CommonInfo alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// One unit row of the bank. The constructor assigns nothing, so every string starts null and
    /// every bool starts false.
    /// </summary>
    [DataContract]
    public class LANRERIAWebMobProductionIMEISerialNoBankDetail : TORLANIAWebClass
    {
        [DataMember] public string ID;
        [DataMember] public bool Check;
        [DataMember] public string BTFlag;
        [DataMember] public string FTFlag;
        [DataMember] public string ANTFlag;
        [DataMember] public string CITFlag;
        [DataMember] public string SerialNo;
        [DataMember] public string CSN;
        [DataMember] public string BT;
        [DataMember] public string Wifi;
        [DataMember] public string IMEI1;
        [DataMember] public string IMEI2;
        [DataMember] public string IMEI3;
        [DataMember] public string IMEI4;
        [DataMember] public string MACAddress;
        [DataMember] public string PCBANo;
        [DataMember] public string SSN;
        [DataMember] public bool IsIMEIWrite;
        [DataMember] public string VirtualIMEI;
        [DataMember] public string LotName;

        [DataMember] public string ProductPN;

        [DataMember] public string SoftVer;
        [DataMember] public string SoftName;
        [DataMember] public string PCBVer;
        [DataMember] public string StepName;
        [DataMember] public string Type;
        #region TORLANIAWebClass Members
        public LANRERIAWebMobProductionIMEISerialNoBankDetail()
        {

        }
        /// <summary>
        /// Does nothing, so null strings in a row stay null after the header's cleanup loop calls
        /// it.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // Returns null rather than an empty dictionary, so any caller that merges row values
            // must allow for null.
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject rv = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Always reports Success, whatever the row holds.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        #endregion
    }
    [DataContract]
    public class LANRERIAWebMobProductionIMEISerialBankInfo : TORLANIAWebClass
    {
        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember] public IDName ProdOrderDetailID;
        [DataMember] public IDName Item;
        /// <summary>
        /// None of the three quantities is checked by IsValid; they travel as sent.
        /// </summary>
        [DataMember] public double TotalQty;
        [DataMember] public double PendingQTY;
        [DataMember] public double AlreadyUploadedQTY;

        [DataMember] public List<LANRERIAWebMobProductionIMEISerialNoBankDetail> IMEIDetail;
        public LANRERIAWebMobProductionIMEISerialBankInfo()
        {
            ProdOrderDetailID = new IDName();
            Item = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            // IMEIDetail starts empty, which IsValid rejects until a row is added.
            IMEIDetail = new List<LANRERIAWebMobProductionIMEISerialNoBankDetail>();
        }
        #region TORLANIAWebClass Members
        public void SetDefaultValuesAndCleanData()
        {
            if (ProdOrderDetailID == null) ProdOrderDetailID = new IDName();
            if (Item == null) Item = new IDName();
            if (CommonInfo == null) CommonInfo = new LANRERIAWebTransactionCommonInfo();
            // Runs after the null check, so a CommonInfo that arrived populated is cleaned too.
            CommonInfo.SetDefaultValuesAndCleanData();

            if (IMEIDetail == null) IMEIDetail = new List<LANRERIAWebMobProductionIMEISerialNoBankDetail>();
            // Each row's cleanup changes nothing, but the loop still calls it on every entry, so a
            // null entry in the list throws here.
            foreach (LANRERIAWebMobProductionIMEISerialNoBankDetail item in IMEIDetail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> answer = new Dictionary<LANRERIAControlNames, string>();
            // Only CommonInfo contributes. The rows' own GetControlValues, which returns null, is
            // not consulted.
            LANRERIAConvert.AppendControlDictionary(answer, CommonInfo.GetControlValues());
            return answer;
        }

        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> df = new Dictionary<LANRERIANarrationOption, string>();
            // The cash/bank ledger component is passed with an empty value and is the only
            // narration component supplied.
            df.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, df);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject rv = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // CommonInfo is validated first, and its failure is returned unchanged.
            rv = CommonInfo.IsValid(master_type);
            if (rv.ReturnCode != LANRERIAServiceError.Success)
            {
                return rv;
            }
            // A null or empty list fails with DetailIsBlank. One row of any content passes, for
            // example a single row whose fields are all null.
            if (this.IMEIDetail == null || IMEIDetail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// This function is to be used by service layer or webvoucher service class. The return element is not a copy. Is part of this class
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            // Built from CommonInfo only. The item, quantities and rows do not reach the numbering
            // input.
            LANRERIAInputFor_GetVoucherNumber answer = new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
            return answer;
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Overwrites the department and project ids and the remark with blanks and sets the
            // level to 1. Department and Project must exist after construction.
            LANRERIAWebVoucherAuthorizationInfo answer = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            answer.Department.id = "";
            answer.Project.id = "";
            answer.Remark = "";
            answer.currentLevel = 1;
            return answer;
        }

        /// <summary>
        /// This is to be used by service layer or webvoucher service class  The return element is not a copy. Is part of this class
        /// </summary>
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            // Depends only on CommonInfo, like the other voucher inputs.
            LANRERIAInputFor_GetVoucherException answer = new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
            return answer;
        }

        #endregion
    }
}
