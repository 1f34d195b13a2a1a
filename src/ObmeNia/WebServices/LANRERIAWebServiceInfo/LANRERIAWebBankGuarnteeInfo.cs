/*
 * Holds a bank guarantee transaction received through the web service and prepares it for the
 * shared voucher steps. The common transaction header sits in CommonInfo, and the guarantee's own
 * fields sit beside it. DataContractSerializer does not run constructors, so callers run
 * SetDefaultValuesAndCleanData after deserialization to replace null nested objects before IsValid
 * or any InputFor_ method dereferences them. Validation and the voucher-number, voucher-exception
 * and authorization inputs are all derived from CommonInfo; the only guarantee-specific value
 * passed on is Amount.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIAWebBankGuarnteeInfo :TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName Bank;
        [DataMember]
        public IDName Party;
        [DataMember]
        public IDName SubParty;
        [DataMember]
        public string Remark;
        [DataMember]
        public string GuarnteeNo;
        [DataMember]
        public double Amount;
        [DataMember]
        public string ValidUpto;
        [DataMember]
        public string ClaimUpto;
        [DataMember]
        public int ClaimPeriodMonth;
        [DataMember]
        public string TermOfRelease;
        [DataMember]
        public double RateOfMargin;
        [DataMember]
        public LANRERIABankGuaranteeAgainst GuaranteeAgainst;
        [DataMember]
        public LANRERIAWebBankGuarnteeFDInfo FDInfo;


        /// <summary>
        /// Creates every nested reference object so a freshly built instance can be used without
        /// cleanup. GuaranteeAgainst is left at its enum default and the numbers at zero.
        /// </summary>
        public LANRERIAWebBankGuarnteeInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Bank = new IDName();
            FDInfo = new LANRERIAWebBankGuarnteeFDInfo();
            Party = new IDName();
            SubParty = new IDName();
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            // Runs only after the null check above, so the header's own cleanup always has an
            // instance to work on.
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Bank == null)
            {
                Bank = new IDName();
            }
            if (FDInfo == null)
            {
                FDInfo = new LANRERIAWebBankGuarnteeFDInfo();
            }
            if (Party == null)
            {
                Party = new IDName();
            }
            if (SubParty == null)
            {
                SubParty = new IDName();
            }
        }

        /// <summary>
        /// Control values come from the header alone; none of the guarantee's own fields are added
        /// to the dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Validity rests entirely on CommonInfo.IsValid for the given master_type. A header
        /// failure is returned unchanged; otherwise a new Success with an empty message is
        /// returned. Guarantee fields such as GuarnteeNo, Amount or the dates are not inspected
        /// here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret_obj = CommonInfo.IsValid(master_type);
            if (ret_obj.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_obj;
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }

        /// <summary>
        /// Builds the authorization row from the header. It then sets the party, godown, brand,
        /// item group, department and project ids and the remark to empty strings, carries the
        /// guarantee Amount, and starts at level 1.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo row = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            row.Party.id = "";
            row.Godown.id = "";
            row.Brand.id = "";
            row.Top1ItemGroup.id = "";
            row.Department.id = "";
            row.Project.id = "";
            row.Remark = "";
            row.Amount = Amount;
            row.currentLevel = 1;
            return row;
        }
    }
}
