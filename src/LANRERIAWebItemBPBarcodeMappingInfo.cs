/*
 * Serializable mapping that links a party, sub-party and classification code to a barcode, a
 * product code, collection text and packing instructions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemBPBarcodeMappingInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public IDName ClassificationCode;

        [DataMember]
        public string Barcode;

        [DataMember]
        public string BPProductCode;

        [DataMember]
        public string CollectionText;

        [DataMember]
        public string PackingInstruction;

        /// <summary>
        /// Each IDName is created up front so callers can assign ids and names directly.
        /// </summary>
        public LANRERIAWebItemBPBarcodeMappingInfo() 
        {
            Party = new IDName();
            SubParty = new IDName();
            ClassificationCode = new IDName();
        }

        #region TORLANIAWebClass Members

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Repeats the constructor's work for instances whose IDName members came back null, since
        /// deserialization does not call the constructor.
        /// </summary>
        public void SetDefaultValuesAndCleanData() 
        {
            if (Party == null) Party = new IDName();
            if (SubParty == null) SubParty = new IDName();
            if (ClassificationCode == null) ClassificationCode = new IDName();
        }

        /// <summary>
        /// No field is checked, so even an empty mapping passes.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        #endregion
    }
}
