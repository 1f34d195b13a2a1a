/*
 * Records a substitute item mapping as a web record with a row status. The constructor creates
 * SubstituteItem, and SetDefaultValuesAndCleanData recreates it when null, so its fields can be
 * read without a null check. GetControlValues returns null, and IsValid returns Success for any
 * input.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebSubstituteItemMappingInfo : TORLANIAWebClass
    {
        public LANRERIAWebSubstituteItemMappingInfo()
        {
            SubstituteItem = new IDName();
        }

        [DataMember]
        public string ID;

        [DataMember]
        public IDName SubstituteItem;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (SubstituteItem == null)
            {
                SubstituteItem = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
