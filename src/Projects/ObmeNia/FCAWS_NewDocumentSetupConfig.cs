/*
 * Holds one document setup property together with its chosen value, carrying the fields of
 * LANRERIANewDocumentPropertyConfig except ApplicableDocuments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIANewDocumentSetupConfig
    {
        [DataMember()]
        public LANRERIADocumentSetupType PropertyType;

        [DataMember()]
        public string PropertyTypeName;

        [DataMember()]
        public LANRERIADocumentSetupGroupType PropertyGroupType;

        [DataMember()]
        public string PropertyGroupTypeName;

        [DataMember()]
        public LANRERIATypeOfDocumentSetupType ControlType;

        [DataMember()]
        public List<IDName> OptionList;

        /// <summary>
        /// This is the only field not taken from the source config, and it stays null after the
        /// copying constructor.
        /// </summary>
        [DataMember()]
        public string value;


        public LANRERIANewDocumentSetupConfig()
        {

        }

        /// <summary>
        /// Copies the fields one by one. OptionList is shared with Config, not duplicated, and a
        /// null Config throws NullReferenceException.
        /// </summary>
        public LANRERIANewDocumentSetupConfig(LANRERIANewDocumentPropertyConfig Config)
        {
            PropertyType = Config.PropertyType;
            PropertyTypeName = Config.PropertyTypeName;
            PropertyGroupType = Config.PropertyGroupType;
            PropertyGroupTypeName = Config.PropertyGroupTypeName;
            ControlType = Config.ControlType;
            OptionList = Config.OptionList;
        }
    }
}
