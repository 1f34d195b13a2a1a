/*
 * Pairs a point-of-measurement reference with its measurement text; the constructor supplies an
 * empty IDName so the reference starts non-null.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGarmentMeasurementInfo
    {
        [DataMember]
        public IDName PointOfMeasurement;

        [DataMember]
        public string Measurement;
        
        #region Constructor
        public LANRERIAWebGarmentMeasurementInfo()
        {
            this.PointOfMeasurement = new IDName();
        }
        #endregion
    }
}
