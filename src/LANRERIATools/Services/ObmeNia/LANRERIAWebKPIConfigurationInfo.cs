/*
 * Defines a KPI: its ID and name, its query as both an ID and text, and how to drill down from it.
 * The drill settings give the data and object columns, the menu object and report control to open,
 * and the column data type. The constructor and SetDefaultValuesAndCleanData have empty bodies, so
 * nothing is defaulted and string members can arrive null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebKPIConfigurationInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string QueryID;

        [DataMember]
        public string QueryText;

        /// <summary>
        /// Both drill columns are names held as strings; nothing in this class checks that they
        /// appear in the result of QueryText.
        /// </summary>
        [DataMember]
        public string DrillDataColumn;

        [DataMember]
        public string DrillObjectColumn;

        [DataMember]
        public LANRERIAMenuMaster DrillObject;

        [DataMember]
        public LANRERIAReportControl DrillReportControl;

        [DataMember]
        public LANRERIADataReportColumnDataType ColumnDataType;

        public LANRERIAWebKPIConfigurationInfo() { }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
