/*
 * Serializable mapping of an item, under a chosen mapping type and master, to GL and SL accounts
 * for normal and return postings. All six IDName members are created by the constructor and
 * recreated by SetDefaultValuesAndCleanData when null. IsValid accepts every mapping and
 * GetControlValues returns null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebSPGLMappingInfo: TORLANIAWebClass
    {
        [DataMember]
        public FCAGLMappingTypes GLMappingType;
        /// <summary>
        /// GLMappingTypeName is a separate string and is not kept in step with GLMappingType by
        /// this type.
        /// </summary>
        [DataMember]
        public string GLMappingTypeName;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName MapMaster; 
        [DataMember]
        public IDName GL;
        [DataMember]
        public IDName SL;
        [DataMember]
        public IDName ReturnGL;
        [DataMember]
        public IDName ReturnSL;

        public LANRERIAWebSPGLMappingInfo()
        {
            Item = new IDName();
            MapMaster = new IDName();
            GL = new IDName();
            SL = new IDName();
            ReturnGL = new IDName();
            ReturnSL = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // Each missing reference becomes an empty IDName rather than an error, so later code
            // can read GL or SL members without null checks.
            if(Item == null)
            {
                Item = new IDName();
            }
            if(MapMaster == null)
            {
                MapMaster = new IDName();
            }
            if(GL == null)
            {
                GL = new IDName();
            }
            if(SL == null)
            {
                SL = new IDName();
            }
            if(ReturnGL == null)
            {
                ReturnGL = new IDName();
            }
            if(ReturnSL == null)
            {
                ReturnSL = new IDName();
            }
        }

        /// <summary>
        /// No field is checked, so an empty GL or SL reference still returns Success.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
