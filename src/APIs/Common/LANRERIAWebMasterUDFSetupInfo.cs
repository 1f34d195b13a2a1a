/*
 * Holds one master user-defined field definition for the web API: sequence, description, field
 * type, whether it is asked in documents, and whether blank is allowed. There is no constructor,
 * so ID and Description start null and both flags start false. SetDefaultValuesAndCleanData does
 * nothing, and IsValid returns Success.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMasterUDFSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public int Sequence;

        [DataMember]
        public string Description;

        [DataMember]
        public LANRERIAFieldType FieldType;

        [DataMember]
        public bool AskInDoc;

        [DataMember]
        public bool AllowBlank;

        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
    }
}
