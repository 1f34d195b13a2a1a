/*
 * Describes one bank entry as a data contract, carrying voucher, cheque and party references, a
 * debit-credit mode and several double amounts. The constructor creates the four IDName references
 * so they are non-null on new instances, while DebitCredit keeps its default.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebBankRecoDetail
    {
        /// <summary>
        /// Dates such as ClearingDate and VDate are kept as strings, so this class does no parsing
        /// or format checking on them.
        /// </summary>
        [DataMember]
        public string ID;

        [DataMember]
        public string ClearingDate;

        [DataMember]
        public IDName Ledger;

        [DataMember]
        public IDName Party_SubLedger;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public LANRERIADebitCreditMode DebitCredit;

        [DataMember]
        public string VDate;

        [DataMember]
        public string VNo;

        [DataMember]
        public string ChequeNo;

        [DataMember]
        public string Narration;

        [DataMember]
        public string EmpName;

        [DataMember]
        public string EmpCode;

        [DataMember]
        public IDName Bank;

        [DataMember]
        public double Amount;

        [DataMember]
        public double CurAmount;

        [DataMember]
        public double DebitAmount;

        [DataMember]
        public double CreditAmount;

        [DataMember]
        public string CurrencyName;

        public LANRERIAWebBankRecoDetail()
        {
            Ledger = new IDName();
            Party_SubLedger = new IDName();
            SubParty = new IDName();
            Bank = new IDName();
        }
    }
}
