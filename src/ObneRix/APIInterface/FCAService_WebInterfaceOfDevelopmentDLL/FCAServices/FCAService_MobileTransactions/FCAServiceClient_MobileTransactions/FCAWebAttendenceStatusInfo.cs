/*
 * Holds one attendance status as a data contract: in and out times and the shift's in and out
 * times as strings, with separate coordinates and location text for the in punch and the out
 * punch.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace ObmeNia
{
    [DataContract()]
    public class FCAAttendenceStatusInfo
    {
        [DataMember()]
        public string InDateTime;

        [DataMember()]
        public string OutDateTime;

        [DataMember()]
        public string ShiftInDateTime;

        [DataMember()]
        public string ShiftOutDateTime;

        [DataMember()]
        public double InLongitude;

        [DataMember()]
        public double InLatitude;

        [DataMember()]
        public string InLocation;

        [DataMember()]
        public double OutLongitude;

        [DataMember()]
        public double OutLatitude;

        [DataMember()]
        public string OutLocation;
    }
}
