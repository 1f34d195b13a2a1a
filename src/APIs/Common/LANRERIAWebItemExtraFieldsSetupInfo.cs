/*
 * Defines two item setup contracts for the web API. LANRERIAWebItemAttributeSetupInfo is an
 * attribute linked by ParentID and filtered by a LANRERIAItemAttributeParentListType.
 * LANRERIAWebItemExtraFieldsSetupInfo is an extra field whose parent is an IDName. Only the
 * extra-field type offers Clone, which copies its value fields and gives the copy its own Parent.
 * Both types pre-create their reference members in the constructor and leave
 * SetDefaultValuesAndCleanData empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemAttributeSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string ParentID;

        [DataMember]
        public int Sequence;

        [DataMember]
        public string Description;

        [DataMember]
        public bool AllowBlank;

        [DataMember]
        public LANRERIADocumentBased DocumentType;

        [DataMember(IsRequired = false)]
        public LANRERIAMasterListType_SubType MasterListType_SubType;

        /// <summary>
        /// FilterBasedOn here is a LANRERIAItemAttributeParentListType, unlike the
        /// LANRERIAMasterListType used by the GL and item detail attribute setups.
        /// </summary>
        [DataMember]
        public LANRERIAItemAttributeParentListType FilterBasedOn;

        public LANRERIAWebItemAttributeSetupInfo()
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
    public class LANRERIAWebItemExtraFieldsSetupInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Parent;

        [DataMember]
        public int Sequence;

        [DataMember]
        public string Description;

        [DataMember]
        public bool AllowBlank;

        [DataMember]
        public LANRERIAItemExtinAskIn AskInDoc;

        [DataMember]
        public LANRERIAFieldType FieldType;

        public LANRERIAWebItemExtraFieldsSetupInfo()
        {
            Parent = new IDName();
        }

        /// <summary>
        /// MemberwiseClone copies every field shallowly. Strings and enums are safe to share
        /// because they cannot be changed in place, but Parent is an IDName reference. It is
        /// therefore replaced with the result of Parent.Clone() instead of the source's object.
        /// Throws NullReferenceException if Parent is null, as after deserialization that skips the
        /// constructor.
        /// </summary>
        public LANRERIAWebItemExtraFieldsSetupInfo Clone()
        {
            LANRERIAWebItemExtraFieldsSetupInfo Info = (LANRERIAWebItemExtraFieldsSetupInfo)this.MemberwiseClone();
            Info.Parent = this.Parent.Clone();
            return Info;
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
