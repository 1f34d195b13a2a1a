/*
 * Defines two serializable data contracts, a seal header and its list of seal-number rows, which
 * are normalised, validated and turned into service inputs. SetDefaultValuesAndCleanData replaces
 * null members with empty objects and then cascades into each detail row. IsValid runs the shared
 * common-info check first, then each row's own check, and stops at the first failure. The
 * InputFor_ methods build voucher numbering, authorization and exception requests from the same
 * CommonInfo instance, so that header must be populated before they are called.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
namespace ObmeNia
{
    [DataContractAttribute]
    public class LANRERIAWebCustomSealDetail : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public string ID;
        [DataMemberAttribute]
        public string Prefix;
        [DataMemberAttribute]
        public int NoOfSeal;
        [DataMemberAttribute]
        public int FromNo;
        [DataMemberAttribute]
        public int ToNo;
        public LANRERIAWebCustomSealDetail()
        {
        }
        public void SetDefaultValuesAndCleanData()
        {
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Returns the first rule that fails. A row with NoOfSeal 0 fails before FromNo is looked
        /// at, so NoOfSeal 0 with FromNo 0 yields only the seal-count message. Negative values pass
        /// both checks, because only equality with zero is tested.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            if (NoOfSeal == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "No of Seal cannot be zero");
            }
            if (FromNo == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "From No cannot be zero");
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success);
        }
    }
    [DataContractAttribute]
    public class LANRERIAWebCustomSealInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMemberAttribute]
        public IDName Party;
        [DataMemberAttribute]
        public string Color;
        [DataMemberAttribute]
        public List<LANRERIAWebCustomSealDetail> Detail;
        /// <summary>
        /// The constructor gives non-null members to instances created in code.
        /// DataContractSerializer does not run constructors, so instances it reads rely on
        /// SetDefaultValuesAndCleanData repeating these null checks.
        /// </summary>
        public LANRERIAWebCustomSealInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Party = new IDName();
            Detail = new List<LANRERIAWebCustomSealDetail>();
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            // CommonInfo is cleaned even when it was just created here, so its defaults come from
            // its own method either way.
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Party == null)
            {
                Party = new IDName();
            }
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebCustomSealDetail>();
            }
            foreach (LANRERIAWebCustomSealDetail item in Detail)
            {
                item.SetDefaultValuesAndCleanData();
            }
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Expects SetDefaultValuesAndCleanData to have run first, because CommonInfo and Detail
        /// are dereferenced without null checks. An empty Detail list passes here, unlike the
        /// proforma invoice validation. Rows are checked in list order, and the first failing row's
        /// result is returned unchanged.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret;
            }
            foreach (LANRERIAWebCustomSealDetail item in Detail)
            {
                ret = item.IsValid(master_type);
                if (ret.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success);
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Authorization for this document carries no department, project, remark or amount,
            // and it always starts at level 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                Amount = 0,
                currentLevel = 1
            };
        }
        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            // No document-specific narration columns are supplied, so the narration text comes
            // only from what CommonInfo itself contributes.
            Dictionary<LANRERIANarrationOption, string> ColumnValues = new Dictionary<LANRERIANarrationOption, string>();
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, ColumnValues);
        }
    }
}
