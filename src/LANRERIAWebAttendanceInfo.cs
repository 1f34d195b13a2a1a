/*
 * Serializable record of one attendance event: date-time, shift time, coordinates and a location,
 * all kept as strings with no parsing.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebAttendanceInfo 
    {
        #region Public Members

        [DataMember]
        public string date_time;

        [DataMember]
        public string shift_time;

        [DataMember]
        public string longitude;

        [DataMember]
        public string latitude;

        [DataMember]
        public string location;

        #endregion
    }
}
