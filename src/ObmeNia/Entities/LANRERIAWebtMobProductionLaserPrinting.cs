/*
 * Carries the IMEI pair, GDN number and print count for one laser-printing request, along with a
 * Message text and an IsError flag. It has no shared CommonInfo, so validation accepts every input
 * and the control values are always empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    public class LANRERIAWebMobProductionLaserPrintingInfo : TORLANIAWebClass
    {

        [DataMember]
        public string ID;

        [DataMember]
        public string GDNNo;

        [DataMember]
        public string IMEI1;

        [DataMember]
        public string IMEI2;

        [DataMember]
        public string Message;

        [DataMember]
        public bool IsError;

        [DataMember]
        public int LaserPrintingCount;

        /// <summary>
        /// Returns success for every input without inspecting any field.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject sro = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        /// <summary>
        /// Only Message is normalised, with null becoming an empty string; the other strings stay
        /// as sent.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Message == null) this.Message = string.Empty;
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return new Dictionary<LANRERIAControlNames, string>();
        }
    }
}
