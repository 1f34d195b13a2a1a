/*
 * A timing record for one event on a named object in one UI instance, with start and end times
 * held as strings rather than dates.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTimeLog
    {
        [DataMember]
        public string ObjectName;

        [DataMember]
        public string EventName;

        [DataMember]
        public string StartTime;

        [DataMember]
        public string EndTime;

        [DataMember]
        public string UIInstanceID;
    }
}
