/*
 * Maps an item, under one map master and mapping type, to GL and SL accounts and to separate
 * return GL and SL accounts. The constructor creates all four IDName members empty, so each can be
 * filled right after construction.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemGLInfo
    {
        [DataMember]
        public string ItemID;

        [DataMember]
        public string MapMasterID;

        [DataMember]
        public IDName GL;

        [DataMember]
        public IDName SL;

        [DataMember]
        public IDName GLRet;

        [DataMember]
        public IDName SLRet;

        [DataMember]
        public FCAGLMappingTypes GLType;

        public LANRERIAWebItemGLInfo()
        {
            GL = new IDName();
            SL = new IDName();
            GLRet = new IDName();
            SLRet = new IDName();
        }
    }
}
