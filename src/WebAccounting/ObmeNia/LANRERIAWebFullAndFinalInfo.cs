/*
 * Describes a full and final settlement for one employee. It holds the leaving type and relieving
 * date, and pairs day counts with amounts for salary, leave salary, indemnity, and added and
 * deducted notification salary. It also carries bonus, other additions and debits, finance debits,
 * loan and net payable. Only the employee reference is validated; the amounts are kept as given,
 * and nothing here derives NetPayable from them. SetDefaultValuesAndCleanData should come before
 * IsValid, which reads Employee.id directly. The three InputFor_ methods pass CommonInfo on to the
 * voucher numbering, authorization and exception requests.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebFullAndFinalInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Employee;
        
        [DataMember]
        public LANRERIAResignTerminateType ResignTerminateType;

        /// <summary>
        /// ReleivingDate, LeavePaidDate and IndemnityPaidDate travel as strings, and this class
        /// neither parses nor checks them.
        /// </summary>
        [DataMember]
        public string ReleivingDate;

        [DataMember]
        public double SalaryDays;
        [DataMember]
        public double SalaryAmount;

        [DataMember]
        public double LeaveSalaryDays;
        [DataMember]
        public double LeaveSalaryAmount;
        
        [DataMember]
        public double IndemnityDays;
        
        [DataMember]
        public double IndemnityAmount;

        [DataMember]
        public double AddNotificationSalaryDays;
        [DataMember]
        public double AddNotificationSalaryAmount;

        [DataMember]
        public double LessNotificationSalaryDays;
        [DataMember]
        public double LessNotificationSalaryAmount;
        
        [DataMember]
        public double BonusAmount;
        
        [DataMember]
        public double OtherAdditionAmount;
        [DataMember]
        public double OtherDebitsAmount;
        
        [DataMember]
        public double FinanceDebitsAmount;
        
        [DataMember]
        public double NetPayable;

        [DataMember]
        public double LoanAmount;

        [DataMember]
        public string OtherDebitsDescription;

        [DataMember]
        public string LeavePaidDate;
        [DataMember]
        public string IndemnityPaidDate;
        /// <summary>
        /// StopInFinance is carried as a flag only; no method in this class reads it.
        /// </summary>
        [DataMember]
        public bool StopInFinance;

        public LANRERIAWebFullAndFinalInfo()
        {
            this.Employee = new IDName();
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

            if (Employee == null)
                Employee = new IDName();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            // Any Employee.id that IsValidGUID rejects fails with Employee_Cannot_Left_Blank. Once
            // the id passes, the record is accepted whatever its amounts and dates hold.
            if (!LANRERIAValidateData.IsValidGUID(this.Employee.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Employee cannot be left blank", LANRERIASubErrorCode.Employee_Cannot_Left_Blank);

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
