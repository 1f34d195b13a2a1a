/*
 * Defines a mobile dashboard chart: its chart type and description, the data query and X-axis
 * column, six field slots, a caption field and value field, and whether it is the default. The
 * constructor and SetDefaultValuesAndCleanData do no work, so any string not sent stays null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobileDashboardConfigurationInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public LANRERIAChartType ChartType;

        [DataMember]
        public string Description;

        [DataMember]
        public string DataQuery;

        [DataMember]
        public string XAxis;

        /// <summary>
        /// Field1 to Field6 are six fixed slots, so one configuration can name at most six fields.
        /// </summary>
        [DataMember]
        public string Field1;

        [DataMember]
        public string Field2;

        [DataMember]
        public string Field3;

        [DataMember]
        public string Field4;

        [DataMember]
        public string Field5;

        [DataMember]
        public string Field6;

        [DataMember]
        public string CaptionField;

        [DataMember]
        public string ValueField;

        /// <summary>
        /// IsDefault is set per record, and nothing in this class stops two records from both
        /// having it set to true.
        /// </summary>
        [DataMember]
        public bool IsDefault;

        public LANRERIAWebMobileDashboardConfigurationInfo() { }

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
