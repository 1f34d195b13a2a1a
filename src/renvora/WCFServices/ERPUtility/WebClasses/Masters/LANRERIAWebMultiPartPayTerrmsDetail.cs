/*
 * Holds one part of a multi-part payment term as a data contract: the percentage paid, credit days
 * and retention due days. All three are value types, so cleaning has nothing to replace and
 * validation returns success for any values, including negative ones.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMultiPartPayTerrmsDetail : TORLANIAWebClass
    {
        [DataMember]
        public double PayPercentage;
        [DataMember]
        public int CreditDays;
        [DataMember]
        public int RetDueDays;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {

        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
