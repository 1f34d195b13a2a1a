/*
 * Optional processing switches sent with a transaction voucher: financial and stock exclude
 * statuses, stock-update and authorization flags, a debit/credit mode, a credit-limit exceed
 * percentage, ConsolConvRate and an IGST flag. Every member may be omitted on the wire. The
 * web-class methods return null, do nothing and return Success respectively, so no combination of
 * values is rejected here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebVoucherProcessVariables : TORLANIAWebClass
    {
        [DataMember(IsRequired = false)]
        public LANRERIAYesNo FinancialExcludeStatus;

        [DataMember(IsRequired = false)]
        public LANRERIAYesNo StockExcludeStatus;

        [DataMember(IsRequired = false)]
        public bool IsStockUpdate;

        [DataMember(IsRequired = false)]
        public bool AuthorizationApplicable;

        [DataMember(IsRequired = false)]
        public LANRERIADebitCreditMode VoucherDebitCredit;

        [DataMember(IsRequired = false)]
        public double CreditLimitExceedPercentage;

        [DataMember(IsRequired = false)]
        public double ConsolConvRate;

        [DataMember(IsRequired = false)]
        public bool IGSTCase;

        public LANRERIAWebVoucherProcessVariables()
        {
        }

        #region GetControlValues

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        #endregion GetControlValues

        #region SetDefaultValuesAndCleanData

        /// <summary>
        /// Has nothing to reset, but LANRERIAWebTransactionCommonInfo calls it on every clean, so
        /// anything added here runs there too.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }
        #endregion SetDefaultValuesAndCleanData

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
