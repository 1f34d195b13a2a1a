/*
 * Records where an asset is held: branch, division, warehouse, department and section, employee
 * and project, each as an IDName. The constructor and SetDefaultValuesAndCleanData both ensure
 * that all seven members are non-null. IsValid always succeeds and GetControlValues returns null,
 * so this type adds no checks or control values of its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAAssdetHandPositionInfo:TORLANIAWebClass
    {        
        [DataMember]
        public IDName Branch;
        [DataMember]
        public IDName Division;
        [DataMember]
        public IDName Warehouse;
        [DataMember]
        public IDName Department;
        [DataMember]
        public IDName DepartmentSection;
        [DataMember]
        public IDName Employee;
        [DataMember]
        public IDName Project;

        public LANRERIAAssdetHandPositionInfo()
        {
            this.Branch = new IDName();
            this.Division = new IDName();
            this.Warehouse = new IDName();
            this.Department = new IDName();
            this.DepartmentSection = new IDName();
            this.Employee = new IDName();
            this.Project = new IDName();

        }
        public void SetDefaultValuesAndCleanData()
        {
            if (this.Branch == null)
            {
                this.Branch = new IDName();
            }

            if (this.Division == null)
            {
                this.Division = new IDName();
            }

            if (this.Warehouse == null)
            {
                this.Warehouse = new IDName();
            }

            if (this.Department == null)
            {
                this.Department = new IDName();
            }

            if (this.DepartmentSection == null)
            {
                this.DepartmentSection = new IDName();
            }

            if (this.Employee == null)
            {
                this.Employee = new IDName();
            }

            if (this.Project == null)
            {
                this.Project = new IDName();
            }
        }
        /// <summary>
        /// Every hand position is accepted, whatever its contents.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            // This returns null rather than an empty dictionary.
            return null;
        }
    }
}
