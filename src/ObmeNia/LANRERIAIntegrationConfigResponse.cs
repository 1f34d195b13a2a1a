/*
 * Serializable response that pairs an integration configuration status with its configuration
 * value as text.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAIntegrationConfigResponse
    {
        [DataMember]
        public LANRERIAIntegrationConfigStatus status;
        [DataMember]
        public string config_value;
    }
}
