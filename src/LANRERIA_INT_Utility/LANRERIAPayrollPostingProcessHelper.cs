/*
 * Represents one posting line produced from payroll: branch, division, ledger, sub-ledger,
 * employee and ten attribute dimensions, each an IDName, plus debit and credit amounts. The
 * constructor creates all fifteen IDName members, so a new line can be filled field by field
 * without null checks. JVID and Error are optional, so a payload may leave them out.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAPayrollPostingProcessDetail
    {
        public LANRERIAPayrollPostingProcessDetail()
        {
            Branch = new IDName();
            Division = new IDName();
            Ledger = new IDName();
            SubLedger = new IDName();
            Employee = new IDName();

            Attrib1 = new IDName();
            Attrib2 = new IDName();
            Attrib3 = new IDName();
            Attrib4 = new IDName();
            Attrib5 = new IDName();
            Attrib6 = new IDName();
            Attrib7 = new IDName();
            Attrib8 = new IDName();
            Attrib9 = new IDName();
            Attrib10 = new IDName();
        }

        [DataMember]
        public string ID;

        [DataMember]
        public IDName Branch;
        
        [DataMember]
        public IDName Division;
        
        [DataMember]
        public IDName Ledger;
        
        [DataMember]
        public IDName SubLedger;
        
        [DataMember]
        public IDName Employee;
        
        [DataMember]
        public IDName Attrib1;
        
        [DataMember]
        public IDName Attrib2;
        
        [DataMember]
        public IDName Attrib3;
        
        [DataMember]
        public IDName Attrib4;
        
        [DataMember]
        public IDName Attrib5;
        
        [DataMember]
        public IDName Attrib6;
        
        [DataMember]
        public IDName Attrib7;
        
        [DataMember]
        public IDName Attrib8;
        
        [DataMember]
        public IDName Attrib9;

        [DataMember]
        public IDName Attrib10;

        /// <summary>
        /// DrAmount and CrAmount are independent fields, and nothing here requires that only one of
        /// them is non-zero.
        /// </summary>
        [DataMember]
        public double DrAmount;

        [DataMember]
        public double CrAmount;

        /// <summary>
        /// IsRequired = false lets the data-contract serializer accept input that lacks these
        /// members, which then stay null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string JVID;

        [DataMember(IsRequired = false)]
        public string Error;
    }
}
