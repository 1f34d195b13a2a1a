/*
 * Generic return envelope: the only constructor takes a return code and a message, and the payload
 * slots stay null except KeyValue, which starts as an empty list. GetData returns code 0 with JSON
 * in JsonDataTable and JsonDataTableExtn on success, and code 1 with a message when its first
 * table has no rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class ABServiceRetObject
    {
        [DataMember]
        public int ReturnCode;

        [DataMember]
        public string Message;
        
        [DataMember]
        public string JsonDataTable;

        [DataMember]
        public string JsonDataTableSchema;
        
        [DataMember]
        public string JsonDataTableExtn;
        
        [DataMember]
        public string JsonDataTableExtn2;    
        
        [DataMember]
        public string IDValue;
        
        [DataMember]
        public List<string> QueryList;

        [DataMember]
        public byte[] DocumentFile;

        [DataMember]
        public List<ABKeyValue> KeyValue = new List<ABKeyValue>();

        public ABServiceRetObject(int _ReturnCode, string _Message)
        {
            ReturnCode = _ReturnCode;
            Message = _Message;
        }
    }

    [DataContract]
    public class ABKeyValue
    {
    }
}
