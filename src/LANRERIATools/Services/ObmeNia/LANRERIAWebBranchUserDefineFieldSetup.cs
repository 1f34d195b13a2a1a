/*
 * Describes one user-defined field for a branch: its ID, a sequence number, a description and
 * whether it may be left blank.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebBranchUserDefineFieldSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public int Sequence;

        [DataMember]
        public string Description;

        [DataMember]
        public bool AllowBlank;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// This body is empty, so ID and Description are not defaulted and can stay null after
        /// deserialization; AllowBlank stays false when unset.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAWebBranchUserDefineFieldSetupInfo() { }
    }
}
