/*
 * Pairs a master list type with an optional subtype; each constructor sets any part it is not
 * given to None.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace ObmeNia
{
    public class LANRERIAMasterListType_SubType
    {
        [DataMember]
        public LANRERIAMasterListType ListType;
        [DataMember]
        public LANRERIAMasterListSubType ListSubType;
        public LANRERIAMasterListType_SubType()
        {
            ListType=LANRERIAMasterListType.None;
            ListSubType=LANRERIAMasterListSubType.None;
        }
        /// <summary>
        /// For callers that only need a list type; the subtype stays None.
        /// </summary>
        public LANRERIAMasterListType_SubType(LANRERIAMasterListType _ListType)
        {
            ListType=_ListType;
            ListSubType=LANRERIAMasterListSubType.None;
        }

        public LANRERIAMasterListType_SubType(LANRERIAMasterListType _ListType, LANRERIAMasterListSubType _ListSubType)
        {
            ListType=_ListType;
            ListSubType=_ListSubType;
        }
    }
}
