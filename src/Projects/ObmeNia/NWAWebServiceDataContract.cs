/*
 * Input for changing a document's status: the document type and id, an action date held as a
 * string, and a remark.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIAInputForUpdateDocumentStatus
    {
        [DataMember()]
        public LANRERIAMenuMaster VType;

        [DataMember()]
        public string VID;

        [DataMember()]
        public string ActionDate;

        [DataMember()]
        public string Remark;
    }
}
