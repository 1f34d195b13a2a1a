/*
 * Serializable print payload with RepxData and PDFData byte arrays and report data held as a
 * string.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPrintInfo 
    {
        #region Public Members

        [DataMember]
        public byte[] RepxData;

        [DataMember]
        public byte[] PDFData;
        
        [DataMember]
        public string ReportDataString;
        #endregion
    }
}
