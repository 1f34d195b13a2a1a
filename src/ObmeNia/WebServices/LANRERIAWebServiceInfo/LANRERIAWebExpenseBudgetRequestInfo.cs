/*
 * Holds an expense budget request. It has the common header in CommonInfo, the requester, the
 * payment mode, credit days, an advance, a currency with its conversion rate, and a list of detail
 * rows. Cleanup and validation run on the header first and then on every row. IsValid also
 * requires at least one row and returns the first failure it finds. The authorization input
 * carries the sum of the rows' Amount values, so SetDefaultValuesAndCleanData must have run before
 * it, to make sure Detail is not null.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIAWebExpenseBudgetRequestInfo :TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember]
        public IDName RequestedBy;
        [DataMember]
        public CashCheque PaymentMode;
        [DataMember]
        public int CreditDays;
        [DataMember]
        public double Advance;
        [DataMember]
        public IDName Currency;
        [DataMember]
        public double ConvRate;
        [DataMember]
        public List<LANRERIAWebExpenseBudgetRequestDetail> Detail;

        public LANRERIAWebExpenseBudgetRequestInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            RequestedBy = new IDName();
            Currency = new IDName();
            Detail = new List<LANRERIAWebExpenseBudgetRequestDetail>();
        }

        /// <summary>
        /// Fills any null header, requester, currency or list after deserialization, then has the
        /// header and each row clean themselves.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (RequestedBy == null)
            {
                RequestedBy = new IDName();
            }
            if (Currency == null)
            {
                Currency = new IDName();
            }
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebExpenseBudgetRequestDetail>();
            }
            // Runs after the list is guaranteed to exist, so an empty request simply skips the
            // loop.
            foreach (LANRERIAWebExpenseBudgetRequestDetail row in Detail)
            {
                row.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return CommonInfo.GetControlValues();
        }

        /// <summary>
        /// Checks the header, then that Detail holds at least one row, then each row's own IsValid
        /// in list order. The first result that is not Success is returned unchanged.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            ret_obj = CommonInfo.IsValid(master_type);
            if (ret_obj.ReturnCode != LANRERIAServiceError.Success)
            {
                return ret_obj;
            }
            // A missing or empty list fails with DetailIsBlank before any row is checked.
            if (Detail == null || Detail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "At least one detail is required", LANRERIASubErrorCode.DetailIsBlank);
            }
            foreach (LANRERIAWebExpenseBudgetRequestDetail row in Detail)
            {
                ret_obj = row.IsValid(master_type);
                if (ret_obj.ReturnCode != LANRERIAServiceError.Success)
                {
                    return ret_obj;
                }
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
        /// Builds the authorization row from the header. The dimension ids and the remark are set
        /// to empty strings and the level to 1, and the amount is the request total.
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
            // Adds up the rows' Amount values in list order. For example, rows of 1200.50 and 300
            // give 1500.5. Advance, ConvRate and CreditDays play no part in this total, and an
            // empty list gives 0.
            double total_amount = 0;
            foreach (LANRERIAWebExpenseBudgetRequestDetail detail in Detail)
            {
                total_amount += detail.Amount;
            }
            row.Amount = total_amount;
            row.currentLevel = 1;
            return row;
        }
    }
}
