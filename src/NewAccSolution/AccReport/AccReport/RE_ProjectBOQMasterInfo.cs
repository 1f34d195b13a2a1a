/*
 * Holds one serializable project BOQ row (ID, item, unit, rate); the constructor creates Item and
 * Unit so new rows hold no null references.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebRE_ProjectBOQDetail
    {
        [DataMember]
        public String ID;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName Unit;
        [DataMember]
        public double Rate;

        public LANRERIAWebRE_ProjectBOQDetail()
        {
            Item = new IDName();
            Unit = new IDName();
        }
    }
}
