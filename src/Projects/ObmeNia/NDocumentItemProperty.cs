/*
 * Holds item-level setup for a new document: extended information fields, an S/D attribute
 * behaviour flag, two S/D attribute lists and per-group default sub items. AttributeBehaviour
 * picks which list GetDefaultSubDetailAttribute reads. IsSkip reads only the all-groups list, and
 * GetDefaultSubItemID reads only the sub item list. IsSkip and GetDefaultSubDetailAttribute loop
 * without null checks, so instances not built by the constructor, such as deserialized ones, need
 * SetDefaultValuesAndCleanData first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    /// <summary>
    /// Class for Item Property in New Document Setup
    /// </summary>
    [DataContract()]
    public class FCANDocumentItemProperty : TORLANIAWebClass
    {
        /// <summary>
        /// List of Item Extended Information Fields
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<FCANDocumentItemExtin> ItemExtinList;

        /// <summary>
        /// Item Attribute Behaviour
        /// </summary>
        [DataMember(IsRequired = false)]
        public FCASDAttributeBehaviourForUI AttributeBehaviour;

        /// <summary>
        /// If SkipOrDefaultSelectedAttributeForAllGroup this list of Skipped S/D attributes for all groups will be used
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<FCANDocumentDefaultSDAttribute> SkipOrDefaultSDAttributeList_AllGroups = null;

        /// <summary>
        /// If GroupWiseDefaultAttribute, this list of Defaulted S/D attributes will be considered for each sub item
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<FCANDocumentDefaultSDAttribute> DefaultSDAttributeList_forGroup = null;

        /// <summary>
        /// Each entry pairs a group with a sub item; GetDefaultSubItemID returns the sub item of
        /// the first entry whose group id matches.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<FCANDocumentDefaultSubItemGroupwise> DefaultSubItemListGroupwise = null;


        /// <summary>
        /// Default Constructor
        /// </summary>
        public FCANDocumentItemProperty()
        {
            if (ItemExtinList == null)
            {
                ItemExtinList = new List<FCANDocumentItemExtin>();
            }

            if (DefaultSDAttributeList_forGroup == null)
            {
                DefaultSDAttributeList_forGroup = new List<FCANDocumentDefaultSDAttribute>();
            }

            if (SkipOrDefaultSDAttributeList_AllGroups == null)
            {
                SkipOrDefaultSDAttributeList_AllGroups = new List<FCANDocumentDefaultSDAttribute>();
            }

            if (DefaultSubItemListGroupwise == null)
            {
                DefaultSubItemListGroupwise = new List<FCANDocumentDefaultSubItemGroupwise>();
            }

            // This is the default behaviour, and under it GetDefaultSubDetailAttribute returns an
            // empty string for every input.
            AttributeBehaviour = FCASDAttributeBehaviourForUI.SkippingAndDefaultNotRequired;
        }


        /// <summary>
        /// Compares group ids as exact ordinal strings, and the first match wins. No match, or a
        /// null or empty list, gives string.Empty.
        /// </summary>
        public string GetDefaultSubItemID(string group_id)
        {

            if (DefaultSubItemListGroupwise == null || DefaultSubItemListGroupwise.Count <= 0)
                return string.Empty;

            foreach (FCANDocumentDefaultSubItemGroupwise default_sub_item in this.DefaultSubItemListGroupwise)
            {

                if (default_sub_item.group.id == group_id)
                {

                    return default_sub_item.subitem.id;
                }
            }

            return string.Empty;

        }

        /// <summary>
        /// Looks only at the all-groups list, whatever AttributeBehaviour is set to. The first
        /// entry with the index decides, and an index with no entry counts as not skipped.
        /// </summary>
        public bool IsSkip(int attribute_index)
        {
            foreach (FCANDocumentDefaultSDAttribute sda in this.SkipOrDefaultSDAttributeList_AllGroups)
            {
                if (sda.attribute_index == attribute_index)
                {
                    return sda.skip;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the default attribute id for an attribute position, choosing the list by
        /// AttributeBehaviour. Any other behaviour, or no match, gives string.Empty.
        /// </summary>
        public string GetDefaultSubDetailAttribute(string group_id, int attrib_index)
        {

            if (this.AttributeBehaviour == FCASDAttributeBehaviourForUI.GroupWiseDefaultAttribute)
            {
                foreach (FCANDocumentDefaultSDAttribute sda in this.DefaultSDAttributeList_forGroup)
                {
                    // Group ids are compared after LANRERIAConvert.ToGuid on both sides, unlike
                    // the plain string match in GetDefaultSubItemID.
                    if (LANRERIAConvert.ToGuid(sda.group.id) == LANRERIAConvert.ToGuid(group_id) && sda.attribute_index == attrib_index)
                    {
                        return sda.attribute.id;
                    }
                }

            }
            else if (this.AttributeBehaviour == FCASDAttributeBehaviourForUI.SkipOrDefaultSelectedAttributeForAllGroup)
            {
                // Here group_id is ignored, so an entry matching the index applies to every group,
                // and its id is returned even when its skip flag is set. For example, an entry
                // with index 2 and attribute X yields X's id for any group.
                foreach (FCANDocumentDefaultSDAttribute sda in this.SkipOrDefaultSDAttributeList_AllGroups)
                {
                    if (sda.attribute_index == attrib_index)
                    {
                        return sda.attribute.id;
                    }
                }
            }

            return string.Empty;
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {

            return null;
        }


        /// <summary>
        /// Replaces null lists with empty ones without touching AttributeBehaviour, so, unlike the
        /// constructor, it keeps whatever behaviour was set or deserialized.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {

            if (ItemExtinList == null)
            {
                ItemExtinList = new List<FCANDocumentItemExtin>();
            }

            if (SkipOrDefaultSDAttributeList_AllGroups == null)
            {
                SkipOrDefaultSDAttributeList_AllGroups = new List<FCANDocumentDefaultSDAttribute>();
            }

            if (DefaultSDAttributeList_forGroup == null)
            {
                DefaultSDAttributeList_forGroup = new List<FCANDocumentDefaultSDAttribute>();
            }

            if (DefaultSubItemListGroupwise == null)
            {
                DefaultSubItemListGroupwise = new List<FCANDocumentDefaultSubItemGroupwise>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
