/*
 * Serializable name, code, type and unit of a quality parameter with its value, all strings, so
 * even numeric values travel as text with no parsing here.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAQualityParameterValueInfo
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Code;
        [DataMember]
        public string Type;
        [DataMember]
        public string Unit;
        [DataMember]
        public string Value;
    }
}
