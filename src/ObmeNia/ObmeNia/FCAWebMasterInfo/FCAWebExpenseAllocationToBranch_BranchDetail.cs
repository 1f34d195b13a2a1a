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

        public FCAWebExpenseAllocationToBranch_BranchDetail()
            : base()
        {
            
        }

        public Dictionary<FCAControlNames, string> GetControlValues()
        {
            Dictionary<FCAControlNames, string> controlVals = null;

            return controlVals;
        }

        public void SetDefaultValuesAndCleanData()
        {
           
        }

        public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
        {
            return new FCAServiceRetObject(FCAServiceError.Success, "");
        }
    }
}
