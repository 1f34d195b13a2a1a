/*
 * Holds a code_prefix, a numeric code_no and a code string as a data contract; CopyFrom overwrites
 * all three from another instance, and the clean and validate hooks change nothing.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class ABMasterCodeConfig
    {
        [DataMember]
        public string code_prefix = string.Empty;

        [DataMember]
        public int code_no;

        [DataMember]
        public string code = string.Empty;

        /// <summary>
        /// A null source throws NullReferenceException before any field changes.
        /// </summary>
        public void CopyFrom(ABMasterCodeConfig source)
        {
            code_prefix = source.code_prefix;
            code_no = source.code_no;
            code = source.code;
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public bool IsValid()
        {
            return true;
        }

    }
}
