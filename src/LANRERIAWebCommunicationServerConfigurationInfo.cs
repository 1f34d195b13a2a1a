/*
 * Serializable connection settings for a communication server: description, host name or URL,
 * port, server type, SSL flag and a timeout. The port is held as a string and TimeOut as an int
 * whose unit is not fixed here. SetDefaultValuesAndCleanData does nothing, and IsValid accepts
 * every instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCommunicationServerConfigurationInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string ServerDescription;

        [DataMember]
        public string ServerName_URL;

        [DataMember]
        public string PortNo;

        [DataMember]
        public ServerType ServerType;

        [DataMember]
        public bool SSLRequired;

        [DataMember]
        public int TimeOut;

        public Dictionary<LANRERIAControlNames, string> GetControlValues() { return null; }

        public void SetDefaultValuesAndCleanData() { }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
