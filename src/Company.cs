/*
 * Holds the employee columns that other contracts embed, as a data contract in which every public
 * field is serialized under its own name. The constructor gives each IDName field its own empty
 * instance, so code can read their members at once. A data-contract deserializer does not run
 * constructors, though, so IDName fields missing from incoming data stay null. Dates travel as
 * strings, and the PF, ESI and perquisite flags default to false.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAEmployeeCommonColumns
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Code;
        [DataMember]
        public string MappingCode;
        [DataMember]
        public IDName Department;
        [DataMember]
        public string CardNo;
        [DataMember]
        public IDName Designation;
        [DataMember]
        public IDName Category;
        [DataMember]
        public IDName Grade;
        [DataMember]
        public IDName Branch;
        [DataMember]
        public IDName State;
        [DataMember]
        public IDName Division;
        [DataMember]
        public string ESINo;
        [DataMember]
        public string PFNo;
        [DataMember]
        public bool PFApplicable;
        [DataMember]
        public string PFStartDate;
        [DataMember]
        public bool ESIApplicable;
        [DataMember]
        public bool PerquisiteApplicable;
        [DataMember]
        public string ESIStartDate;
        [DataMember]
        public string JoiningDate;
        [DataMember]
        public string ConfirmationDate;
        [DataMember]
        public IDName ReportingTo;

        /// <summary>
        /// Allocates all eight IDName members; string and bool fields keep their defaults of null
        /// and false.
        /// </summary>
        public LANRERIAEmployeeCommonColumns()
        {
            Department = new IDName();
            Designation = new IDName();
            Category = new IDName();
            Grade = new IDName();
            Branch = new IDName();
            State = new IDName();
            Division = new IDName();
            ReportingTo = new IDName();
        }
    }

}
