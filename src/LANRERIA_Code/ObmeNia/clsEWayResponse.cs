/*
 * Data contract pairing a bill_no with its eway_bill_no and a response string; the three-argument
 * constructor fills all three, while the parameterless one leaves them null.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class AbEWayResponse
    {
        [DataMember]
        public string bill_no;

        [DataMember]
        public string eway_bill_no;

        [DataMember]
        public string response;

        public AbEWayResponse()
        {
        }

        public AbEWayResponse(string _bill_no, string _eway_bill_no, string _response)
        {
            bill_no = _bill_no;
            eway_bill_no = _eway_bill_no;
            response = _response;
        }
    }
}
