/*
 * Holds a marine insurance record (company, policy number, period, amount, conditions, premium and
 * type) as a serializable contract built around the shared transaction header.
 * SetDefaultValuesAndCleanData makes sure CommonInfo and Company are non-null. IsValid then checks
 * only the header, and the policy fields pass through as given. The InputFor_ methods wrap the
 * same CommonInfo for voucher numbering, authorization and exception lookups.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
namespace ObmeNia
{
    [DataContractAttribute]
    public class LANRERIAWebMarineInsuranceInfo : TORLANIAWebClass
    {
        [DataMemberAttribute]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMemberAttribute]
        public IDName Company;
        [DataMemberAttribute]
        public string PolicyNo;
        /// <summary>
        /// Dates travel as strings, and nothing here parses them or checks their range, so their
        /// format is whatever the caller sends.
        /// </summary>
        [DataMemberAttribute]
        public string FromDate;
        [DataMemberAttribute]
        public string ExpiryDate;
        [DataMemberAttribute]
        public double Amount;
        [DataMemberAttribute]
        public string Conditions;
        [DataMemberAttribute]
        public double PremiumPaid;
        [DataMemberAttribute]
        public LANRERIAMarineInsuranceType InsuranceType;
        public LANRERIAWebMarineInsuranceInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Company = new IDName();
        }
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Company == null)
            {
                Company = new IDName();
            }
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Returns the common-info result unchanged when it fails; otherwise returns success,
        /// whatever the dates, amount or premium hold.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret;
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success);
        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The authorization request gets Amount 0 rather than this record's Amount or
            // PremiumPaid, with an empty department and project and a starting level of 1.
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
    }
}
