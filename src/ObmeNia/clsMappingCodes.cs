/*
 * Data contract linking a master_id Guid to a name and a code; name and code start empty, and the
 * three-argument constructor sets all three fields in one step.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class ABMappingCode
    {
        [DataMember]
        public Guid master_id;

        [DataMember]
        public string name = string.Empty;

        [DataMember]
        public string code = string.Empty;

        public ABMappingCode()
        {
        }

        public ABMappingCode(Guid MasterID, string Name, string Code)
        {
            master_id = MasterID;
            name = Name;
            code = Code;
        }
    }
}
