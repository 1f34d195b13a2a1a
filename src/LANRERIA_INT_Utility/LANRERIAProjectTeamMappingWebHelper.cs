/*
 * Maps an employee to a project team as a web record with a row status. The constructor creates
 * Employee, and SetDefaultValuesAndCleanData recreates it when null. GetControlValues returns
 * null, and IsValid always reports Success.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebProjectTeamMappingMasterInfo : TORLANIAWebClass
    {
        public LANRERIAWebProjectTeamMappingMasterInfo()
        {
            Employee = new IDName();
        }

        [DataMember]
        public string ID;

        [DataMember]
        public IDName Employee;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Employee == null)
            {
                Employee = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
