/*
 * Mapping record that joins a user, an employee and a salesman, each held as an IDName reference.
 * The constructor creates all three, and SetDefaultValuesAndCleanData recreates any left null, so
 * code that reads their ids needs no checks of its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebUserVsEmployeeVsSalesmanMappingInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName User;
        [DataMember]
        public IDName Employee;
        [DataMember]
        public IDName Salesman;
        public LANRERIAWebUserVsEmployeeVsSalesmanMappingInfo()
        {
            User = new IDName();
            Employee = new IDName();
            Salesman = new IDName();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            
            return null;
        }
        /// <summary>
        /// Each reference is checked on its own, so one null member is replaced without touching
        /// the other two.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (User == null)
            {
                User = new IDName();
            }
            if (Employee == null)
            {
                Employee = new IDName();
            }
            if (Salesman == null)
            {
                Salesman = new IDName();
            }
        }
        /// <summary>
        /// Returns Success for any combination, including all three references empty.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
