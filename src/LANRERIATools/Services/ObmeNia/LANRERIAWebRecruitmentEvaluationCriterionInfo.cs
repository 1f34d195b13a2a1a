/*
 * An evaluation criterion row for recruitment, holding the parent evaluation group ID, a misc
 * string, shared transaction info and a row status. SetDefaultValuesAndCleanData first makes sure
 * CommonInfo exists and then passes the cleaning down to it, so one call covers both levels.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebRecruitmentEvaluationCriterionInfo : TORLANIAWebClass
    {
        [DataMember]
        public string UnderEvaluationGroupID;

        [DataMember]
        public string Misc1;

        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        public LANRERIAWebRecruitmentEvaluationCriterionInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // The null check has to come first, because the next step calls a method on CommonInfo
            // and would throw NullReferenceException if it were null.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebTransactionCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type) { 
          return new LANRERIAServiceRetObject(LANRERIAServiceError.Success,"");
        }
    }
}
