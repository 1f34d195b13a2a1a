/*
 * Data contract for a saved voucher draft: its ID, voucher type, description, update time as text
 * and a JSON string payload. It has the same three members as the other TORLANIAWebClass types
 * here, but its control map is null, its cleanup does nothing and IsValid always returns Success.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAVoucherDraftInfo:TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public LANRERIAMenuMaster VType;
        [DataMember]
        public string Description;
        [DataMember]
        public string UpdatedAt;
        [DataMember]
        public string JSON;

        public LANRERIAVoucherDraftInfo()
        { 
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null ;
        }
        public void SetDefaultValuesAndCleanData()
        {
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
