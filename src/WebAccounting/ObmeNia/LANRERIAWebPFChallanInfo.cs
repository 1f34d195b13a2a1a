/*
 * Models a monthly PF challan. LANRERIAWebPFChallanDetail is a row of five account amounts (AC1,
 * AC10, AC2, AC21, AC22). LANRERIAWebPFChallanInfo holds the bank, the period, the payment mode,
 * head counts and wages per account, and one such row for each contribution or charge type. The
 * Info constructor creates every detail row, and SetDefaultValuesAndCleanData recreates any that
 * are null, so code can write EmployerContribution.AC1 without a null test. IsValid checks only
 * the bank and the period. The InputFor_ methods pass CommonInfo on to the voucher numbering,
 * authorization and exception requests.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Each instance holds one amount per account column. The parent uses seven of them: one for
    /// each contribution, charge and interest line.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPFChallanDetail
    {
        [DataMember]
        public double AC1;
        [DataMember]
        public double AC10;
        [DataMember]
        public double AC2;
        [DataMember]
        public double AC21;
        [DataMember]
        public double AC22;

        /// <summary>
        /// The constructor sets nothing, so every amount starts at 0.
        /// </summary>
        public LANRERIAWebPFChallanDetail()
        {
            
        }
    }

    [DataContract]
    public class LANRERIAWebPFChallanInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Bank;

        [DataMember]
        public string SerialNo;

        [DataMember]
        public int Month;
        [DataMember]
        public int Year;
        [DataMember]
        public CashCheque PaymentMode;
        [DataMember]
        public string ChequeNo;


        /// <summary>
        /// Head counts and wages exist only for AC1, AC10 and AC21. The detail rows also carry AC2
        /// and AC22, which have no matching count or wage fields here.
        /// </summary>
        [DataMember]
        public int AC1_Nos;
        [DataMember]
        public double AC1_Wages;

        [DataMember]
        public int AC10_Nos;
        [DataMember]
        public double AC10_Wages;

        [DataMember]
        public int AC21_Nos;
        [DataMember]
        public double AC21_Wages;

        [DataMember]
        public LANRERIAWebPFChallanDetail EmployerContribution;
        [DataMember]
        public LANRERIAWebPFChallanDetail EmployeeContribution;

        [DataMember]
        public LANRERIAWebPFChallanDetail AdministrationCharges;
        [DataMember]
        public LANRERIAWebPFChallanDetail InspectionCharges;
        [DataMember]
        public LANRERIAWebPFChallanDetail PenaltyCharges;
        [DataMember]
        public LANRERIAWebPFChallanDetail MiscCharges;
        [DataMember]
        public LANRERIAWebPFChallanDetail Interest;

        

        /// <summary>
        /// All seven detail rows are created up front, so a new challan has zeroed amounts in every
        /// column rather than null rows.
        /// </summary>
        public LANRERIAWebPFChallanInfo()
        {
            this.Bank = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.EmployerContribution = new LANRERIAWebPFChallanDetail();
            this.EmployeeContribution = new LANRERIAWebPFChallanDetail();

            this.AdministrationCharges = new LANRERIAWebPFChallanDetail();
            this.InspectionCharges = new LANRERIAWebPFChallanDetail();
            this.PenaltyCharges = new LANRERIAWebPFChallanDetail();
            this.MiscCharges = new LANRERIAWebPFChallanDetail();
            this.Interest = new LANRERIAWebPFChallanDetail();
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

            // The same null-to-empty rule applies to all seven detail rows; a row that was null
            // comes back with zero in all five columns.
            if (this.EmployerContribution == null)
                this.EmployerContribution = new LANRERIAWebPFChallanDetail();
            if (this.EmployeeContribution == null)
                this.EmployeeContribution = new LANRERIAWebPFChallanDetail();

            if (this.AdministrationCharges == null)
                this.AdministrationCharges = new LANRERIAWebPFChallanDetail();

            if (this.InspectionCharges == null)
                this.InspectionCharges = new LANRERIAWebPFChallanDetail();
            if (this.PenaltyCharges == null)
                this.PenaltyCharges = new LANRERIAWebPFChallanDetail();
            if (this.MiscCharges == null)
                this.MiscCharges = new LANRERIAWebPFChallanDetail();
            if (this.Interest == null)
                this.Interest = new LANRERIAWebPFChallanDetail();

        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Checks run bank first, then month (1 to 12), then year (1950 to 2100), and the first
            // failure is returned. The detail rows are not inspected, so a challan with every
            // amount at 0 still passes.
            if (!LANRERIAValidateData.IsValidGUID(this.Bank.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Bank cannot be left blank", LANRERIASubErrorCode.Bank_Cannot_Left_Blank);

            if (this.Month < 1 || this.Month > 12)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid Month", LANRERIASubErrorCode.Invalid_Month);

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
