/*
 * One row of a PCB allocation list: an ID, a Check flag and a BTFlag string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionPCBAllocationDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public bool Check;
        [DataMember]
        public string BTFlag;

        public LANRERIAWebMobProductionPCBAllocationDetail() { }

        /// <summary>
        /// This body is empty, so BTFlag is not defaulted and can be null after deserialization,
        /// while Check falls back to false.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
