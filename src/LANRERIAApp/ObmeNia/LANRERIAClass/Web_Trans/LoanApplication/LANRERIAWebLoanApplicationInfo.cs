/*
 * Loan application for an employee. It holds a shared header in CommonInfo, loan terms such as
 * amount, months, interest and installments, payment details, and a list of rows whose amounts
 * must add up to TotalAmount. SetDefaultValuesAndCleanData replaces null references and cleans the
 * header, and IsValid checks the rows. The remaining methods build voucher-number, authorization
 * and voucher-exception inputs from CommonInfo. InterestAmount, TotalAmount and InstallmentAmount
 * are stored as given; nothing here computes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Common;
using System.Data.SqlClient;

namespace ObmeNia
{
   [DataContract]
   public class LANRERIAWebLoanApplicationInfo : TORLANIAWebClass 
   {
       [DataMember]
       public LANRERIAWebTransactionCommonInfo CommonInfo;

       [DataMember]
       public IDName Employee;
       [DataMember]
       public IDName LoanType;
       [DataMember]
       public double Amount;
       [DataMember]
       public int ForMonths;
       [DataMember]
       public LANRERIALoanInterestType InterestType;
       [DataMember]
       public double InterestRate;
       [DataMember]
       public double InterestAmount;
       [DataMember]
       public double TotalAmount;
       [DataMember]
       public double NoofInstallment;
       [DataMember]
       public LoanPayable Payable;
       [DataMember]
       public double InstallmentAmount;
       [DataMember]
       public LoanPayoption PayOption;
       [DataMember]
       public string FirstInstallmentDate;
       [DataMember]
       public string Purpose;
       [DataMember]
       public CashCheque PaidBy;
       [DataMember]
       public string ChequeNo;
       [DataMember]
       public string ChequeDate;
       [DataMember]
       public IDName Bank;
       [DataMember]
       public double ApprovedAmount;

       [DataMember]
       public List<LANRERIAWebLoanApplicationDetail> Detail;

       public LANRERIAWebLoanApplicationInfo() 
       {
           Employee = new IDName();
           LoanType = new IDName();
           Bank = new IDName();
           CommonInfo =  new LANRERIAWebTransactionCommonInfo();
           Detail = new List<LANRERIAWebLoanApplicationDetail>();
       }

       public Dictionary<LANRERIAControlNames, string> GetControlValues()
       {
           return null;
       }

       /// <summary>
       /// Only the Detail list itself is created when null; unlike the header, the individual rows
       /// are not asked to clean themselves.
       /// </summary>
       public void SetDefaultValuesAndCleanData()
       {
           if (Employee == null)
           {
               Employee = new IDName();
           }
           if (LoanType == null)
           {
               LoanType = new IDName();
           }
           if (Bank == null)
           {
               Bank = new IDName();
           }
           if (CommonInfo == null)
           {
               CommonInfo = new LANRERIAWebTransactionCommonInfo();
           }
           CommonInfo.SetDefaultValuesAndCleanData();
           if (Detail == null)
           {
               Detail = new List<LANRERIAWebLoanApplicationDetail>();
           }
       }

       /// <summary>
       /// Validates the rows: the list must be non-empty, each row must pass its own IsValid
       /// (non-zero Amount), and the row amounts must match TotalAmount after both are rounded to
       /// whole numbers. The first failure found is returned.
       /// </summary>
       public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
       {
           if (this.Detail == null || this.Detail.Count <= 0)
           {
               return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);
           }

           LANRERIAServiceRetObject ret_obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
           double total_amt = 0;
           foreach (LANRERIAWebLoanApplicationDetail loan_detail in Detail)
           {
               ret_obj = loan_detail.IsValid(master_type);
               if (ret_obj.ReturnCode != LANRERIAServiceError.Success)
               {
                   return ret_obj;
               }
               total_amt = total_amt + loan_detail.Amount;                              
           }

           // Math.Round uses banker's rounding by default. With TotalAmount 1000 and rows of 500
           // and 500.5, the sum 1000.5 rounds to 1000 and passes. Rows summing to 1001 fail with
           // "Total amount should be 1000 Only".
           if (Math.Round(this.TotalAmount, 0) != Math.Round(total_amt, 0))
           {
               return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Total amount should be " + this.TotalAmount + " Only");
           }

           return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
       }

       public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
       {
            return  new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
       }

       /// <summary>
       /// Only Department, Project, Remark and currentLevel are set on top of what the constructor
       /// copies from CommonInfo. Department and Project must already be non-null objects for the
       /// nested id assignments to work.
       /// </summary>
       public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
       {
           return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
           {                
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
           };
       }

       public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
       {
           return new LANRERIAInputFor_GetVoucherException(CommonInfo);
       }
   }
}
