/*
 * Two data-contract shapes: RespPlGenIRN keeps all nine members as strings, including AckDt, EwbDt
 * and EwbValidTill, so nothing is parsed or formatted here; RespPlCancelIRN carries Irn and
 * CancelDate as auto-properties instead of fields.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ObmeNia
{
    [DataContract]
    public class RespPlGenIRN
    {
        [DataMember] public string AckNo;
        [DataMember] public string AckDt;
        [DataMember] public string Irn;
        [DataMember] public string SignedInvoice;
        [DataMember] public string SignedQRCode;
        [DataMember] public string Status;
        [DataMember] public string EwbNo;
        [DataMember] public string EwbDt;
        [DataMember] public string EwbValidTill;
    }

    [DataContract]
    public class RespPlCancelIRN
    {
        [DataMember] public string Irn { get; set; }
        [DataMember] public string CancelDate { get; set; }
    }
}
