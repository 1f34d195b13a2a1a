/*
 * Defines item sub-detail and multi-detail attribute setups for the web API.
 * LANRERIAWebItemSubDetailAttributeSetupInfo is a single attribute linked by ParentID.
 * LANRERIAWebItemMultiDetailAttributeSetupInfo holds group-level options plus a Detail list of
 * LANRERIAWebItemMultiDetailAttributeSetupDetail rows, which add Axis and ControlWidth to the same
 * attribute fields. Each constructor pre-creates its reference members, but the
 * SetDefaultValuesAndCleanData bodies are empty. As a result, a null Detail or
 * MasterListType_SubType coming from a deserializer is not replaced. IsValid returns Success
 * whatever master_type is, and GetControlValues returns null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemSubDetailAttributeSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        /// <summary>
        /// ParentID is a string key, not an object reference, so looking up the parent is left to
        /// the caller.
        /// </summary>
        [DataMember]
        public string ParentID;

        [DataMember]
        public int Sequence;

        [DataMember]
        public string Description;

        [DataMember]
        public LANRERIAItemSDAttributeType DependentType;

        [DataMember]
        public LANRERIAApplicableForItem ApplicableFor;

        [DataMember]
        public bool PartOfUPC;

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

        public LANRERIAWebItemSubDetailAttributeSetupInfo()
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
    [DataContract]
    public class LANRERIAWebItemMultiDetailAttributeSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAMultiDetailOutwardSelectionOption OutwardSelection;

        [DataMember]
        public int Length;

        [DataMember]
        public LANRERIAMultiDetailOption MultiDetailOption;

        /// <summary>
        /// Created empty by the constructor; SetDefaultValuesAndCleanData does not recreate it, so
        /// code handling a deserialized instance must allow for null.
        /// </summary>
        [DataMember]
        public List<LANRERIAWebItemMultiDetailAttributeSetupDetail> Detail;

        public LANRERIAWebItemMultiDetailAttributeSetupInfo()
        {
            Detail = new List<LANRERIAWebItemMultiDetailAttributeSetupDetail>();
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
    [DataContract]
    public class LANRERIAWebItemMultiDetailAttributeSetupDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string ParentID;

        [DataMember]
        public int Sequence;

        [DataMember]
        public string Description;

        /// <summary>
        /// Uses LANRERIAItemMDAttributeTypeNew, a different enum from the sub-detail's
        /// LANRERIAItemSDAttributeType, so values do not carry across between the two types without
        /// a mapping.
        /// </summary>
        [DataMember]
        public LANRERIAItemMDAttributeTypeNew DependentType;

        [DataMember]
        public LANRERIAApplicableForItem ApplicableFor;

        [DataMember]
        public LANRERIADocumentBased DocumentType;

        [DataMember(IsRequired = false)]
        public LANRERIAMasterListType_SubType MasterListType_SubType;

        [DataMember]
        public bool AllowBlank;

        /// <summary>
        /// Axis and ControlWidth are the layout fields this row adds over the sub-detail attribute
        /// type; ControlWidth starts at 0.
        /// </summary>
        [DataMember]
        public LANRERIAAxis Axis;

        [DataMember]
        public int ControlWidth;

        [DataMember]
        public LANRERIAMasterListType FilterBasedOn;

        public LANRERIAWebItemMultiDetailAttributeSetupDetail()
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
