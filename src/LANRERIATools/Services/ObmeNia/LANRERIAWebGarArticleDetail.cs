/*
 * A serialized ID and name pair with a row status; the constructor sets nothing.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGarArticleDetail
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;
        [DataMember]
        public LANRERIARowStatus RowStatus;

        public LANRERIAWebGarArticleDetail()
        {
        }
    }
}
