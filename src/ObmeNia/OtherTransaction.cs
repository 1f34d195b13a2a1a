/*
 * Small serializable records for document defaults. They cover an item link by group id and index,
 * a default attribute per group and attribute index with a skip flag and setup type, and a default
 * sub-item per group.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCANDocumentItemExtin
    {
        [DataMember]
        public string group_id;

        [DataMember]
        public int index;
    }

    [DataContract]
    public class FCANDocumentDefaultSDAttribute
    {
        [DataMember]
        public IDName group;
        [DataMember]
        public int attribute_index;
        [DataMember]
        public IDName attribute;
        [DataMember]
        public bool skip;
        [DataMember]
        public LANRERIAAttributeBehaviourSetupType setup_type;

        /// <summary>
        /// Pre-creates both IDName members so callers can set their fields directly, as the
        /// sub-item constructor below also does.
        /// </summary>
        public FCANDocumentDefaultSDAttribute()
        {
            this.group = new IDName();
            this.attribute = new IDName();
        }
    }

    [DataContract]
    public class FCANDocumentDefaultSubItemGroupwise
    {
        [DataMember]
        public IDName group;
        [DataMember]
        public IDName subitem;

        public FCANDocumentDefaultSubItemGroupwise()
        {
            this.group = new IDName();
            this.subitem = new IDName();
        }
    }
}
