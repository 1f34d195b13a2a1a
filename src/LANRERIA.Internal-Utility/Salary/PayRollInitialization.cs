/*
 * Holds one employee's list of perquisite detail rows; the constructor creates EmpInfo and an
 * empty list, so callers can add rows at once without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    public class LANRERIAWebPayPrerequisiteMaster
    {
        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;
        [DataMember]
        public string ID;
        [DataMember]
        public List<LANRERIAPerquisiteDetail> PrequisiteDetail;
        public LANRERIAWebPayPrerequisiteMaster()
		{
			EmpInfo = new LANRERIAEmployeeCommonColumns();
            PrequisiteDetail = new List<LANRERIAPerquisiteDetail>();
		}
    }
}
