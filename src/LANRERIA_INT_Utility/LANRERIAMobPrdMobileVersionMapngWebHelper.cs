/*
 * Maps a mobile version to its software and PCB versions as a web record with a row status. It has
 * no nested objects, so SetDefaultValuesAndCleanData does nothing. GetControlValues returns null,
 * and IsValid returns Success for any master type.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobPrdMobileVersionMappingInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string MobileVersion;

        [DataMember]
        public string SoftwareVersion;

        [DataMember]
        public string PCBVersion;

        [DataMember]
        public LANRERIARowStatus RowStatus;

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
