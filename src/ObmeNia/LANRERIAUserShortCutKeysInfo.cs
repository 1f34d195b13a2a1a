/*
 * Serializable user shortcut entry with an ID, a menu group object type, a row status and two
 * integer key codes. Cleanup does nothing and IsValid always reports success, so any combination
 * of values, including zero keys, is accepted here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebUserShortCutKeysInfo : TORLANIAWebClass
    {
        #pragma warning disable
        [DataMember]
        public String ID;
        [DataMember]
        public LANRERIAMenuGroupMaster ObjectType;
        [DataMember]
        public LANRERIARowStatus RowStatus;
        [DataMember]
        public int ModifierKey;
        [DataMember]
        public int ShortKeys;

        #pragma warning restore
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return (null);
        }

        public void SetDefaultValuesAndCleanData()
        {
            
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, ""));
        }
    }
}
