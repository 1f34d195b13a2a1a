/*
 * Assigns a dashboard chart to a user by pairing a user ID with a chart ID and chart type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobileDashboardUserWidgetMappingInfo : TORLANIAWebClass
    {
        [DataMember]
        public string UserID;

        [DataMember]
        public string ChartID;

        [DataMember]
        public LANRERIAChartType ChartType;

        /// <summary>
        /// This body is empty; UserID and ChartID are neither checked nor defaulted here.
        /// </summary>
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
