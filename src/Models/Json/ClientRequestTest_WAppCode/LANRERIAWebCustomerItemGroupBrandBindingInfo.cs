/*
 * Data contract that binds item groups to brands through two ID strings. Its control map is null,
 * cleanup does nothing, and IsValid accepts every instance whatever master_type is passed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCustomerItemGroupBrandBindingInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ItemGroupIDs;
        [DataMember]
        public string BrandIDs;
        public LANRERIAWebCustomerItemGroupBrandBindingInfo()
        {
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            
            return null;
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
