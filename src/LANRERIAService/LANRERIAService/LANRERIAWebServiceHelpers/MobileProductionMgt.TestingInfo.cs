/*
 * Holds one testing row: a child-part serial for an item and sub-item, with a sequence number and
 * a process-completion value. It exposes the same method set as the request classes, but
 * SetDefaultValuesAndCleanData changes nothing, GetControlValues returns null, and IsValid accepts
 * every instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region Testing
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionTestingDetail : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public string ID;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName Item;
        [System.Runtime.Serialization.DataMemberAttribute()] public IDName SubItem;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ChildPartSerialNo;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Sequence;
        [System.Runtime.Serialization.DataMemberAttribute()] public int ProcessComplete;

        public LANRERIAWebMobProductionTestingDetail()
        {
            this.Item = new IDName();
            this.SubItem = new IDName();
         }
        public void SetDefaultValuesAndCleanData()
        {

        }
        /// <summary>
        /// Returns null rather than an empty dictionary, so any caller that merges the result must
        /// handle null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            
            return null;
        }
        /// <summary>
        /// Returns Success for every input, without checking the header or any field.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
            
        }
    }
    #endregion
}
