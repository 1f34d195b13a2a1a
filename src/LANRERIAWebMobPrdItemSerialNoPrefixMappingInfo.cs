/*
 * Serializable mapping from an Item to a serial-number Prefix, keyed by ID. The constructor
 * creates Item and SetDefaultValuesAndCleanData recreates it when null, so Item.id can be read
 * after cleaning. IsValid accepts every mapping, a blank prefix included.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobPrdItemSerialNoPrefixMappingInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Item;

        [DataMember]
        public string Prefix;

        public LANRERIAWebMobPrdItemSerialNoPrefixMappingInfo() { Item = new IDName(); }

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData() { if (Item == null) Item = new IDName(); }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion
    }
}
