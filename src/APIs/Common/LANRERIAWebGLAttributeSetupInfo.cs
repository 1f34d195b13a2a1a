/*
 * Describes one GL attribute definition for the web API: sequence, description, attribute type,
 * what it applies to, the document or master list it draws from, and whether blank is allowed. The
 * constructor pre-creates MasterListType_SubType, SetDefaultValuesAndCleanData does nothing, and
 * IsValid returns Success for any master_type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGLAttributeSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public int Sequence;

        [DataMember]
        public string Description;

        [DataMember]
        public LANRERIAGlAttributeType AttributeType;

        [DataMember]
        public LANRERIAApplicableForGL ApplicableFor;

        [DataMember]
        public LANRERIADocumentBased DocumentType;

        /// <summary>
        /// Optional in the contract, so payloads that omit it still deserialize.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LANRERIAMasterListType_SubType MasterListType_SubType;

        [DataMember]
        public bool AllowBlank;

        [DataMember]
        public LANRERIAMasterListType FilterBasedOn;

        public LANRERIAWebGLAttributeSetupInfo()
        {
            MasterListType_SubType = new LANRERIAMasterListType_SubType();
        }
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
