/*
 * One scanned unit within a bin-creation entry, identified by its finish serial number, two IMEI
 * values and a serial number.
 */
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionBinCreationDetail
	{
		[DataMember]
		public	string ID;
        [DataMember]
        public string FinishSerialNo;
        [DataMember]
        public	string IMEI1;
        [DataMember]
        public	string IMEI2;
        [DataMember]
        public	string SerialNo;
    }
}
