/*
 * Carries one employee hold entry: its kind, a from/to range kept as strings, and a reason.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAEmployeeOnHoldDetail
    {
        [DataMember]
        public EployeeOnHoldFor HoldFor;

        [DataMember]
        public string FromDate;

        [DataMember]
        public string ToDate;

        [DataMember]
        public string Reason;
    }
}
