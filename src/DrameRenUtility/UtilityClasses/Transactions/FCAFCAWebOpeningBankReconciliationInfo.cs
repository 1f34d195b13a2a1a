/*
 * Models an opening bank reconciliation entry. It holds a bank account and sub account, shared
 * voucher header data in CommonInfo, and a list of lines with contra references, DrCr, Amount,
 * cheque, clearing date and bank reference. The voucher-number and authorization requests are
 * built from CommonInfo alone. On a deserialized instance, SetDefaultValuesAndCleanData must
 * therefore run before either request is built.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()] public class LANRERIAWebOpeningBankReconciliationDetail
    {
        [DataMember] public string ID;

        [DataMember] public IDName ContraGL;
        [DataMember] public IDName ContraSL;
        [DataMember] public IDName ContraParty;
        [DataMember] public IDName ContraSubParty;

        [DataMember] public int DrCr;
        [DataMember] public double Amount;
        [DataMember] public string ChequeNo;
        [DataMember] public string ClearingDate;
        [DataMember] public string BankRef;
        [DataMember] public string Benificiery;
        [DataMember] public string Narration;

        /// <summary>
        /// Gives each of the four contra references an empty IDName, so a new line can be read
        /// without null checks. The string members stay null.
        /// </summary>
        public LANRERIAWebOpeningBankReconciliationDetail()
        {
            ContraGL = new IDName();
            ContraSL = new IDName();
            ContraParty = new IDName();
            ContraSubParty = new IDName();
        }
    }
    [DataContract()] public class LANRERIAWebOpeningBankReconciliationInfo : TORLANIAWebClass
    {
        [DataMember] public List<LANRERIAWebOpeningBankReconciliationDetail> Detail;

        [DataMember] public LANRERIAWebTransactionCommonInfo CommonInfo;
        [DataMember] public IDName BankAccount;
        [DataMember] public IDName SubAccount;

        public LANRERIAWebOpeningBankReconciliationInfo()
        {
            BankAccount = new IDName();
            SubAccount = new IDName();
            Detail = new List<LANRERIAWebOpeningBankReconciliationDetail>();
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }
        /// <summary>
        /// Order matters: CommonInfo is created if missing before its own
        /// SetDefaultValuesAndCleanData is called, and that call would otherwise throw
        /// NullReferenceException. The rows in Detail are not visited.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (BankAccount == null) { BankAccount = new IDName(); }
            if (SubAccount == null) { SubAccount = new IDName(); }
            if (Detail == null) { Detail = new List<LANRERIAWebOpeningBankReconciliationDetail>(); }
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
        /// <summary>
        /// Only CommonInfo feeds the request. The bank account, sub account and lines play no part.
        /// </summary>
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
            
        }
        /// <summary>
        /// The nested initializers set id on the Department and Project objects already held by the
        /// new instance; they do not create new ones. If those objects were null, this would throw.
        /// The request starts at level 1 with an empty remark.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
