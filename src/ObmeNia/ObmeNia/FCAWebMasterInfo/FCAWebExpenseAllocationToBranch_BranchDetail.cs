/*
 * One row of the branch grid used by FCAWebExpenseAllocationToBranchInfo, whose IsValid sums
 * Percentage across rows and requires a total of 100.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAWebExpenseAllocationToBranch_BranchDetail : TORLANIAWebClass
    {
        [DataMember]
        public string   BranchID;
        [DataMember]
        public string   PartyID;
        [DataMember]
        public string   SubPartyID;
        [DataMember]
        public double   Percentage;

        /// <summary>
        /// Leaves the three ID strings null and Percentage at 0.
        /// </summary>
        public FCAWebExpenseAllocationToBranch_BranchDetail()
            : base()
        {
            
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> controlVals = null;

            return controlVals;
        }

        public void SetDefaultValuesAndCleanData()
        {
           
        }

        /// <summary>
        /// Always returns Success; there is no row-level rule here, so the only percentage check is
        /// the parent's total.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
