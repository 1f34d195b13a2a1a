/*
 * Request contract for an edit-list call, naming the menu object, a record ID, a branch, a from/to
 * date pair as strings, a parent, a sequence and an optional document status.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAInputFor_EditList
    {
        [DataMember]
        public LANRERIAMenuMaster ObjectID;

        [DataMember]
        public string ID;

        [DataMember]
        public string BranchID;

        [DataMember]
        public string FromDate;

        [DataMember]
        public string ToDate;

        [DataMember]
        public string ParentID;

        [DataMember]
        public int Sequence;
        /// <summary>
        /// With IsRequired = false the sender may leave this member out, and it then keeps its
        /// default value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LANRERIADocumentStatus DocumentStatus;
    }
}
