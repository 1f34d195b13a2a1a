/*
 * Holds an employee's perquisite claims as a fixed table of sub-rows, each with an available
 * limit, a claim and an amount.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAPerquisiteSubDetail
    {
        [DataMember]
        public double AvailableLimit;

        [DataMember]
        public double Claim;

        [DataMember]
        public double Amount;
    }

    [DataContract]
    public class LANRERIAPerquisiteDetail
    {
        public LANRERIAPerquisiteDetail()
        {
            EmpInfo = new LANRERIAEmployeeCommonColumns();
            lstPerquisite = new List<LANRERIAPerquisiteSubDetail>();

            // The loop runs i = 1 to 20 inclusive, so a new record always starts with 20 zeroed
            // entries at indexes 0 to 19.
            for (int i = 1; i <= 20; i++)
            {
                lstPerquisite.Add(new LANRERIAPerquisiteSubDetail());
            }
        }

        [DataMember]
        public string ID;

        [DataMember]
        public LANRERIAEmployeeCommonColumns EmpInfo;

        [DataMember]
        public List<LANRERIAPerquisiteSubDetail> lstPerquisite;
    }
}
