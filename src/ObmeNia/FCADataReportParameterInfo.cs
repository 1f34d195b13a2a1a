/*
 * One named report parameter entry for the list held by FCADataReportParameters. Every property is
 * marked XmlAttribute, so each entry serializes as a single element that carries all its data as
 * attributes. The parameterless constructor is what XmlSerializer uses. It leaves the string
 * properties null, and null attributes are not written. The full constructor sets every property,
 * and its optional arguments default to the String subtype, zero counts and empty strings.
 */
using System;
using System.Xml.Serialization;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscateControlFlow]
    [DoNotObfuscate]
    [Serializable()]
    public class FCADataReportParameterInfo
    {
        public FCADataReportParameterInfo()
        {
        }

        public FCADataReportParameterInfo(LANRERIADataReportParameterNameEnum parameterName,
                                           string parameterValue,
                                           bool isVisible,
                                           LANRERIADataReportListStateEnum listState,
                                           LANRERIADataReportParamControlTypeEnum controlType,
                                           LANRERIADataReportParamControlSubTypeEnum controlSubType = LANRERIADataReportParamControlSubTypeEnum.String,
                                           int listItemCount = 0,
                                           int selectedItemCount = 0,
                                           string strDisplayText = "",
                                           string strValueDescription = "",
                                           string masterTableName = "")
        {
            this.Name = parameterName;
            this.Value = parameterValue;
            this.Visible = isVisible;
            this.ListState = listState;
            this.ControlType = controlType;
            this.ControlSubType = controlSubType;
            this.ListItemCount = listItemCount;
            this.SelectedItemCount = selectedItemCount;
            this.DisplayText = strDisplayText;
            this.ValueDescription = strValueDescription;
            this.MasterListTableName = masterTableName;
        }

        /// <summary>
        /// FCADataReportParameters uses Name as the lookup key. When several entries share a Name,
        /// only the first in the list can be found by name.
        /// </summary>
        [XmlAttribute]
        public LANRERIADataReportParameterNameEnum Name { get; set; }

        [XmlAttribute]
        public string DisplayText { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public string ValueDescription { get; set; }

        /// <summary>
        /// SetParamValue creates new entries with Visible set to false. GetParamVisibility also
        /// returns false when no entry matches the name.
        /// </summary>
        [XmlAttribute]
        public bool Visible { get; set; }

        /// <summary>
        /// Enum properties are written as their member names, so renaming an enum member stops
        /// older saved XML from loading.
        /// </summary>
        [XmlAttribute]
        public LANRERIADataReportListStateEnum ListState { get; set; }

        [XmlAttribute]
        public LANRERIADataReportParamControlTypeEnum ControlType { get; set; }

        [XmlAttribute]
        public LANRERIADataReportParamControlSubTypeEnum ControlSubType { get; set; }

        [XmlAttribute]
        public int ListItemCount { get; set; }

        [XmlAttribute]
        public int SelectedItemCount { get; set; }

        [XmlAttribute]
        public string MasterListTableName { get; set; }
    }
}
