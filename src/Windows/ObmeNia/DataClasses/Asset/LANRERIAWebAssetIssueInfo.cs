/*
 * Holds an asset issue voucher that moves assets from one hand position to another, with the
 * issued assets as detail lines. SetDefaultValuesAndCleanData ensures the header, both positions
 * and the lines are non-null, and cleans the header and each line. IsValid checks the header, then
 * requires at least one line, then validates each line and stops at the first failure. The
 * builders for numbering, authorization and exceptions draw only on the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAssetIssueInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public LANRERIABusinessAdmin AssetType;
        [DataMember]
        public LANRERIAAssdetHandPositionInfo FromHandPosition;
        [DataMember]
        public LANRERIAAssdetHandPositionInfo ToHandPosition;
        [DataMember]
        public List<LANRERIAWebAssetIssueDetail> Detail;
        /// <summary>
        /// The header, both hand positions and the list start non-null; AssetType keeps its
        /// default.
        /// </summary>
        public LANRERIAWebAssetIssueInfo()
        {
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.FromHandPosition = new LANRERIAAssdetHandPositionInfo();
            this.ToHandPosition = new LANRERIAAssdetHandPositionInfo();
            this.Detail = new List<LANRERIAWebAssetIssueDetail>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
           
            // The header is cleaned immediately after it is ensured, before the other parts.
            CommonInfo.SetDefaultValuesAndCleanData();

            // Only a null position is replaced here; an existing position's inner IDName members
            // are left as they were received.
            if (this.FromHandPosition == null)
            {
                this.FromHandPosition = new LANRERIAAssdetHandPositionInfo();
            }

            if (this.ToHandPosition == null)
            {
                this.ToHandPosition = new LANRERIAAssdetHandPositionInfo();
            }

            if (this.Detail == null)
            {
                this.Detail = new List<LANRERIAWebAssetIssueDetail>();
            }

            // Each line's cleanup runs, so no line entry may be null.
            foreach (LANRERIAWebAssetIssueDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }

        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> Values = new Dictionary<LANRERIANarrationOption, string>();
            // No issue-specific values are added, so the narration depends only on the header and
            // the configuration.
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, Values);            
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_val = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // A header error is returned before the detail lines are checked.
            ret_val = CommonInfo.IsValid(master_type);

            if (ret_val.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_val;
            }

            // A null or empty Detail is rejected with the same sub error code that the other
            // vouchers use.
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
            }

            foreach (LANRERIAWebAssetIssueDetail item in this.Detail)
            {
                ret_val = item.IsValid(master_type);
                if (ret_val.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret_val;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #region Functions to get input for db dependency calls

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // No party, brand or amount is set, so authorization depends on the header values and
            // these blanked fields.
            LANRERIAWebVoucherAuthorizationInfo param = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            param.Department.id = "";
            param.Project.id = "";
            param.Remark = "";
                        
            param.currentLevel = LANRERIAAuthLevel.CreatedLevel;
            return param;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            // Exception lookup uses the header alone, with no party.
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
        #endregion
    }
}
