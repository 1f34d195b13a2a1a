/*
 * Carries an IMEI with a checksum and checking type for a mobile data check, without the shared
 * transaction data the production entries use. Validation only requires a non-blank IMEI, and
 * cleanup only turns a null CheckSum into an empty string. No control values are produced.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionMobileDataCheckInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string IMEI;

        [DataMember]
        public string CheckSum;

        [DataMember]
        public string CheckingType;

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject sro = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            // Null, empty and whitespace-only IMEI values such as "   " are all rejected. No
            // format or length check is made.
            if (string.IsNullOrWhiteSpace(this.IMEI)) return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, " Please Enter IMEI", LANRERIASubErrorCode.Nothing);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CheckSum == null) this.CheckSum = string.Empty;
          
        }

        /// <summary>
        /// Returns a new empty dictionary on each call, so callers may add to it.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return new Dictionary<LANRERIAControlNames, string>();
        }
    }
}
