/*
 * Models an FPC purchase voucher: booking dates, year and month, spot, margin, premium and final
 * rates, USD and INR amounts and a bank name, on top of the shared transaction common info.
 * SetDefaultValuesAndCleanData makes sure FPCPurchaseNo and CommonInfo exist. Only after that can
 * GetControlValues, GetDefaultNarration and the input formatters read CommonInfo without failing.
 * IsValid checks the common info and then the booking period. The authorization request carries
 * INRAmount as its amount.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebFPCPurchaseInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName FPCPurchaseNo;
        [DataMember]
        public string BookingDate;
        [DataMember]
        public string BookingFromDate;
        [DataMember]
        public string BookingUptoDate;
        [DataMember]
        public int BookingYear;
        [DataMember]
        public int BookingMonth;
        [DataMember]
        public double SpotRate;
        [DataMember]
        public double MarginRate;
        [DataMember]
        public double PremiumRate;
        [DataMember]
        public double FinalRate;
        [DataMember]
        public double USDAmount;
        [DataMember]
        public double INRAmount;
        [DataMember]
        public string BankName;
        [DataMember]
        public double CurrentUSDRate;

        /// <summary>
        /// Only FPCPurchaseNo and CommonInfo are created; the string dates stay null and the
        /// numeric fields stay zero.
        /// </summary>
        public LANRERIAWebFPCPurchaseInfo()
        {
            FPCPurchaseNo = new IDName();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        #region TORLANIAWebClass

        public void SetDefaultValuesAndCleanData()
        {
            // Master
            if (FPCPurchaseNo == null)
                FPCPurchaseNo = new IDName();

            // Common Info Set default values
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // Starts from an empty dictionary and merges in only the common info control values;
            // the booking and rate fields contribute nothing.
            Dictionary<LANRERIAControlNames, string> values = new Dictionary<LANRERIAControlNames, string>();
            LANRERIAConvert.AppendControlDictionary(values, CommonInfo.GetControlValues());
            return values;
        }

        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> NarrationComponents = new Dictionary<LANRERIANarrationOption, string>();
            // Only an empty cash/bank ledger component is added; all other narration parts come
            // from CommonInfo.
            NarrationComponents.Add(LANRERIANarrationOption.txtCashBankLedger, string.Empty);
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, NarrationComponents);
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject validateObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // Common Info Validation
            validateObj = CommonInfo.IsValid(master_type);
            if (validateObj.ReturnCode != LANRERIAServiceError.Success)
                return validateObj;
            // Both strings go through ToDateTimeFromString before comparing. An upto date earlier
            // than the from date fails, while equal dates pass: from the 10th and upto the 5th of
            // one month returns the error, and both on the 10th succeeds. This runs only when the
            // common info check has already succeeded.
            if (LANRERIAConvert.ToDateTimeFromString(BookingUptoDate) < LANRERIAConvert.ToDateTimeFromString(BookingFromDate))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Booking Upto cannot be less than Booking From");
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, string.Empty);
        }
        #endregion

        #region Input Formatters

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo item = new LANRERIAWebVoucherAuthorizationInfo(CommonInfo);
            item.Department.id = string.Empty;
            item.Project.id = string.Empty;
            item.Remark = string.Empty;
            // The authorization amount is INRAmount, not USDAmount.
            item.Amount = INRAmount;
            item.currentLevel = 1;
            return item;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            LANRERIAInputFor_GetVoucherException input = new LANRERIAInputFor_GetVoucherException(CommonInfo);
            return input;
        }

        #endregion

    }
}
