/*
 * Holds one monthly TDS challan: the paying bank and its BankBSRCode, a serial number, the period
 * and payment mode, and the TDS, Surcharge, EDUCess, Penalty, Interest and Others amounts with a
 * Total. IsValid checks only the bank and the period, and SetDefaultValuesAndCleanData should run
 * before it so that Bank is not null. The InputFor_ methods pass CommonInfo to the voucher
 * numbering, authorization and exception requests.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTDSChallanInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Bank;

        [DataMember]
        public string SerialNo;

        /// <summary>
        /// BankBSRCode is free text and IsValid does not check it.
        /// </summary>
        [DataMember]
        public string BankBSRCode;

        [DataMember]
        public int Month;
        [DataMember]
        public int Year;
        [DataMember]
        public CashCheque PaymentMode;


        [DataMember]
        public double TDS;

        [DataMember]
        public double Surcharge;

        [DataMember]
        public double EDUCess;

        [DataMember]
        public double Penalty;

        [DataMember]
        public double Interest;

        [DataMember]
        public double Others;

        /// <summary>
        /// Total is stored as sent. This class never sums the six amounts above into it, so
        /// changing one of them leaves Total as it was.
        /// </summary>
        [DataMember]
        public double Total;



        public LANRERIAWebTDSChallanInfo()
        {
            this.Bank = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Bank == null)
                Bank = new IDName();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(this.Bank.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Bank cannot be left blank", LANRERIASubErrorCode.Bank_Cannot_Left_Blank);

            if (this.Month < 1 || this.Month > 12)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid Month", LANRERIASubErrorCode.Invalid_Month);

            // The year bounds are inclusive: 1950 and 2100 pass, while 1949 and 2101 fail. A
            // failing bank id is reported before any period error.
            if (this.Year < 1950 || this.Year > 2100)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid Year", LANRERIASubErrorCode.Invalid_Year);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo data = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            data.Department.id = "";
            data.Project.id = "";
            data.Remark = "";
            data.currentLevel = 1;

            return data;
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    }
}
