/*
 * Keeps a list of report parameter entries that can be saved to XML, and looks entries up by
 * parameter name through a dictionary cache built on demand. GetParamInfo and SetParamValue both
 * build the cache from the list on first use. GetParamValue and GetParamVisibility read through
 * GetParamInfo. SetParamValue adds a new entry to both the list and the cache when the name is
 * unknown. AddNewReportParameter appends to the list and clears the cache, so the next lookup
 * rebuilds it. Entries added straight to the list after the cache exists cannot be found by name
 * until the cache is cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscateControlFlow]
    [DoNotObfuscate]
    [XmlRoot("FCADataReportParameters", Namespace = "", IsNullable = false)]
    public class FCADataReportParameters
    {
        /// <summary>
        /// Cache from parameter name to list entry. It is null until the first lookup and is set
        /// back to null by AddNewReportParameter. It is private, so XmlSerializer never writes it.
        /// It holds the same objects as the list, so setting Value through it changes the listed
        /// entry.
        /// </summary>
        Dictionary<LANRERIADataReportParameterNameEnum, FCADataReportParameterInfo> m_dicParamNameInfo;

        /// <summary>
        /// This list is the saved state: it is written as a ParameterInfos element with one
        /// FCADataReportParameterInfo child per entry. After deserialization the cache is still
        /// null, so it gets rebuilt from this list.
        /// </summary>
        [XmlArray("ParameterInfos")]
        [XmlArrayItem("FCADataReportParameterInfo", typeof(FCADataReportParameterInfo))]
        public BindingList<FCADataReportParameterInfo> lstDataReportParameters = new BindingList<FCADataReportParameterInfo>();

        /// <summary>
        /// Function to return the reference of the FCADataReportParameterInfo based on parameter name.
        /// </summary>
        /// <param name="paramName"></param>
        /// <returns></returns>
        public FCADataReportParameterInfo GetParamInfo(LANRERIADataReportParameterNameEnum paramName)
        {
            if (lstDataReportParameters == null)
            {
                return null;
            }
            // Builds the cache once from the current list contents.
            if (m_dicParamNameInfo == null)
            {
                m_dicParamNameInfo = new Dictionary<LANRERIADataReportParameterNameEnum, FCADataReportParameterInfo>();
                foreach (FCADataReportParameterInfo tempShortInfo in lstDataReportParameters)
                {
                    // When the list repeats a name, the first entry wins, and later entries with
                    // that name cannot be reached through any lookup here.
                    if (!m_dicParamNameInfo.ContainsKey(tempShortInfo.Name))
                    {
                        m_dicParamNameInfo.Add(tempShortInfo.Name, tempShortInfo);
                    }
                }
            }
            // An unknown name gives null, and the two wrappers below turn that into a default.
            if (m_dicParamNameInfo.ContainsKey(paramName))
            {
                return m_dicParamNameInfo[paramName];
            }
            return null;
        }

        public void SetParamValue(LANRERIADataReportParameterNameEnum paramName, string value)
        {
            if (lstDataReportParameters == null)
            {
                return;
            }
            if (m_dicParamNameInfo == null)
            {
                m_dicParamNameInfo = new Dictionary<LANRERIADataReportParameterNameEnum, FCADataReportParameterInfo>();
                foreach (FCADataReportParameterInfo tempShortInfo in lstDataReportParameters)
                {
                    if (!m_dicParamNameInfo.ContainsKey(tempShortInfo.Name))
                    {
                        m_dicParamNameInfo.Add(tempShortInfo.Name, tempShortInfo);
                    }
                }
            }
            // An unknown name gets a new entry that is not visible, with list state NotApplicable,
            // control type NonControlParam and subtype String. It is added to the cache and the
            // list together so the two stay in step.
            if (!m_dicParamNameInfo.ContainsKey(paramName))
            {
                m_dicParamNameInfo.Add(paramName, new FCADataReportParameterInfo(paramName,
                                                                                  value,
                                                                                  false,
                                                                                  LANRERIADataReportListStateEnum.NotApplicable,
                                                                                  LANRERIADataReportParamControlTypeEnum.NonControlParam,
                                                                                  LANRERIADataReportParamControlSubTypeEnum.String
                                                                                  ));
                lstDataReportParameters.Add(m_dicParamNameInfo[paramName]);
            }
            // For an existing entry this is where the value changes. For an entry just created it
            // sets the value the constructor already stored.
            if (m_dicParamNameInfo.ContainsKey(paramName))
            {
                m_dicParamNameInfo[paramName].Value = value;
            }
        }

        public string GetParamValue(LANRERIADataReportParameterNameEnum paramName)
        {
            FCADataReportParameterInfo info = GetParamInfo(paramName);
            if (info == null)
            {
                // A missing parameter and a parameter whose value is empty both return an empty
                // string.
                return string.Empty;
            }
            return info.Value;
        }

        public bool GetParamVisibility(LANRERIADataReportParameterNameEnum paramName)
        {
            FCADataReportParameterInfo info = GetParamInfo(paramName);
            if (info == null)
            {
                return false;
            }
            return info.Visible;
        }

        public void AddNewReportParameter(FCADataReportParameterInfo parameterInfo)
        {
            if (parameterInfo == null || lstDataReportParameters == null)
            {
                return;
            }
            // FCADataReportParameterInfo does not override Equals, so this check matches only the
            // same object. A different object with the same Name is still appended, and the
            // rebuilt cache keeps the earlier one.
            if (lstDataReportParameters.Contains(parameterInfo))
            {
                return;
            }
            lstDataReportParameters.Add(parameterInfo);
            // Clearing the cache makes the next lookup rebuild it, so the new entry can be found
            // by name.
            m_dicParamNameInfo = null;
        }
    }
}
