/*
 * Describes one configurable document property: its type and group, the documents it applies to,
 * the editing control type and, for choice controls, the option list. The type and the group each
 * get a display name, looked up once at construction through
 * LANRERIAResourceUtility.GetStringValue. The first constructor takes the control type directly
 * and leaves OptionList null. The other two derive the control type from SingleSelection and take
 * the options either from an enum type or from a ready list. LANRERIANewDocumentSetupConfig copies
 * these fields, except ApplicableDocuments.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class LANRERIANewDocumentPropertyConfig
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
        public List<LANRERIAMenuMaster> ApplicableDocuments;
        
        [DataMember()]
        public LANRERIATypeOfDocumentSetupType ControlType;

        [DataMember()]
        public List<IDName> OptionList;

        /// <summary>
        /// Control type defaults to ComboType, and no options are set.
        /// </summary>
        public LANRERIANewDocumentPropertyConfig(LANRERIADocumentSetupType _PropertyType, LANRERIADocumentSetupGroupType _PropertyGroupType, List<LANRERIAMenuMaster> _ApplicableDocuments,  LANRERIATypeOfDocumentSetupType _ControlType = LANRERIATypeOfDocumentSetupType.ComboType)
        {
            this.PropertyType = _PropertyType;
            // The enum member's ToString text is what is passed to the lookup, so renaming an enum
            // member changes the display name obtained here.
            PropertyTypeName = ObmeNia.LANRERIAResourceUtility.GetStringValue("", PropertyType.ToString(), "");

            this.PropertyGroupType = _PropertyGroupType;
            PropertyGroupTypeName = ObmeNia.LANRERIAResourceUtility.GetStringValue("", PropertyGroupType.ToString(), "");

            this.ApplicableDocuments = _ApplicableDocuments;
            this.ControlType = _ControlType;
        }

        /// <summary>
        /// Ideal for Combo Control for ENUM Type
        /// </summary>
        /// <param name="_PropertyType"></param>
        /// <param name="_PropertyGroupType"></param>
        /// <param name="_ApplicableDocuments"></param>
        /// <param name="OptionType"></param>
        /// <param name="SingleSelection"></param>
        public LANRERIANewDocumentPropertyConfig(LANRERIADocumentSetupType _PropertyType, LANRERIADocumentSetupGroupType _PropertyGroupType, List<LANRERIAMenuMaster> _ApplicableDocuments, Type OptionType, bool SingleSelection=true)
        {
            this.PropertyType = _PropertyType;
            PropertyTypeName = ObmeNia.LANRERIAResourceUtility.GetStringValue("", PropertyType.ToString(), "");

            this.PropertyGroupType = _PropertyGroupType;
            PropertyGroupTypeName = ObmeNia.LANRERIAResourceUtility.GetStringValue("", PropertyGroupType.ToString(), "");

            ApplicableDocuments = _ApplicableDocuments;
            // SingleSelection true gives ComboType, and false gives MultiSelection.
            ControlType = SingleSelection ? LANRERIATypeOfDocumentSetupType.ComboType : LANRERIATypeOfDocumentSetupType.MultiSelection;
            OptionList = GetEnumValues(OptionType);
        }

        public LANRERIANewDocumentPropertyConfig(LANRERIADocumentSetupType _PropertyType, LANRERIADocumentSetupGroupType _PropertyGroupType, List<LANRERIAMenuMaster> _ApplicableDocuments, List<IDName> _OptionList, bool SingleSelection = true)
        {
            this.PropertyType = _PropertyType;
            PropertyTypeName = ObmeNia.LANRERIAResourceUtility.GetStringValue("", PropertyType.ToString(), "");

            this.PropertyGroupType = _PropertyGroupType;
            PropertyGroupTypeName = ObmeNia.LANRERIAResourceUtility.GetStringValue("", PropertyGroupType.ToString(), "");

            ApplicableDocuments = _ApplicableDocuments;
            ControlType = SingleSelection ? LANRERIATypeOfDocumentSetupType.ComboType : LANRERIATypeOfDocumentSetupType.MultiSelection;
            // The caller's list is kept by reference, not copied.
            OptionList = _OptionList;
        }

        /// <summary>
        /// Turns an enum type into ID/name pairs, where the ID is the numeric value as text and the
        /// name is the member name, and it drops negative members. For example, values A = -1, B =
        /// 0 and C = 5 yield ("0", "B") and ("5", "C").
        /// </summary>
        List<IDName> GetEnumValues(Type OptionType)
        {
            List<IDName> lst = new List<IDName>();

            // Each value is unboxed to int, so OptionType must be an enum whose underlying type is
            // int, and any other type throws here.
            foreach (int N in Enum.GetValues(OptionType))
            {
                if (N >= 0)
                {
                    lst.Add(new IDName(N.ToString(), Enum.GetName(OptionType, N)));
                }
            }

            return lst;
        }


    }
}
