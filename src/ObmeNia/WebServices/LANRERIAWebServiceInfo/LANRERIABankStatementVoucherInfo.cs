/*
 * Carries one bank statement line as a serializable record. It holds the bank ledger pair, the
 * counter ledger and party pairs, a remark, and the statement's id, date, amount, debit/credit
 * side and cheque number. Every field is a string except amount and debit_credit, so no date or
 * number parsing happens here, and the empty constructor leaves each field at its default.
 */
namespace ObmeNia
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIABankStatementVoucherInfo
    {
        [DataMember]
        public string bank_gl_id;
        [DataMember]
        public string bank_sl_id;
        [DataMember]
        public string ledger_id;
        [DataMember]
        public string sub_ledger_id;
        [DataMember]
        public string party_id;
        [DataMember]
        public string sub_party_id;
        [DataMember]
        public string remark;

        [DataMember]
        public string statement_id;
        [DataMember]
        public string vdate;
        [DataMember]
        public double amount;
        [DataMember]
        public LANRERIADebitCreditMode debit_credit;
        [DataMember]
        public string cheque_no;

        public LANRERIABankStatementVoucherInfo()
        {
        }
    }
}
