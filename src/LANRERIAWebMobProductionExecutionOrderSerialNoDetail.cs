/*
 * Holds one serial-number record of a production execution order, exchanged as a data contract: an
 * ID, a prefix, the date as text, the number, a combined form and a flag telling whether it has
 * been printed.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionExecutionOrderSerialNoDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Prefix;
        /// <summary>
        /// Kept as a string, so this class does no date parsing or range check.
        /// </summary>
        [DataMember]
        public string SerialNoDate;
        [DataMember]
        public string SerialNo;
        [DataMember]
        public string CombinedSerailNo;
        [DataMember]
        public bool Printed;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retvalue = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
