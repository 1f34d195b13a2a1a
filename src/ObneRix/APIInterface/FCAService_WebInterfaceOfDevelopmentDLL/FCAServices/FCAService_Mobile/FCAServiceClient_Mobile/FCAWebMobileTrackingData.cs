/*
 * Carries one mobile tracking record as a data contract: a time stamp, coordinates and location
 * text, the related party, sub-party, project, site and employee references, a remark, a device id
 * and image data. It can also replace null references with empty ones.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
namespace ObmeNia
{
    [DataContract()]
    public class FCAWebMobileTrackingData
    {
        [DataMember()]
        public string TimeStamp;

        [DataMember()]
        public double Longitude;

        [DataMember()]
        public double Latitude;

        [DataMember()]
        public string Location;

        [DataMember()]
        public IDName Party;

        [DataMember()]
        public IDName SubParty;

        [DataMember()]
        public IDName Project;

        [DataMember()]
        public IDName Site;

        [DataMember()]
        public IDName Emp;

        [DataMember()]
        public string Remark;

        [DataMember()]
        public string DeviceID;

        [DataMember()]
        public string ImageData;

        /// <summary>
        /// Strings such as TimeStamp or ImageData are left as received, null included. Only the
        /// five IDName references get empty instances.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            //To avoid null reference exception at client EJ (Server & client class mapping issues)
            Party = Party ?? new IDName();
            SubParty = SubParty ?? new IDName();
            Project = Project ?? new IDName();
            Site = Site ?? new IDName();
            Emp = Emp ?? new IDName();
        }
    }
}
