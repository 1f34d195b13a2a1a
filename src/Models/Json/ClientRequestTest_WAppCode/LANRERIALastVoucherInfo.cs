/*
 * Plain data contract that describes one voucher record by ID, prefix, date string, number and a
 * deletion flag. It has no behaviour of its own.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIALastVoucherInfo
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Prefix;
        [DataMember]
        public string VDate;
        [DataMember]
        public int VNo;
        [DataMember]
        public bool IsDelete;
        public LANRERIALastVoucherInfo()
        {
        }    
    }
}
