/*
 * Serializable pair of a record ID and a boolean Status, with no logic.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIA_MobPrd_AcitiveInactiveSave
    {
        [DataMember]
        public string ID;
        [DataMember]
        public bool Status;


    }
}
