/*
 * Carries one employee's salary payment line: net amount, cheque number and date, ledger and
 * sub-ledger ids, and ten attribute ids. Apart from EmpInfo, every member is a plain string or
 * number with no default, so the strings start as null.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAPayrollPaymentProcessDetail
    {
        public LANRERIAPayrollPaymentProcessDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
        }

        [DataMember]
        public string ID;

        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;

        [DataMember]
        public double NetSalary;

        [DataMember]
        public string ChequeNo;

        [DataMember]
        public string ChequeDate;

        [DataMember]
        public string GLID;

        [DataMember]
        public string SLID;

        /// <summary>
        /// EmpID is a separate string alongside EmpInfo, and nothing in this class keeps the two in
        /// step.
        /// </summary>
        [DataMember]
        public string EmpID;

        [DataMember]
        public string AttribID1;

        [DataMember]
        public string AttribID2;

        [DataMember]
        public string AttribID3;

        [DataMember]
        public string AttribID4;

        [DataMember]
        public string AttribID5;

        [DataMember]
        public string AttribID6;

        [DataMember]
        public string AttribID7;

        [DataMember]
        public string AttribID8;

        [DataMember]
        public string AttribID9;

        [DataMember]
        public string AttribID10;
    }
}
