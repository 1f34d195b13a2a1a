/*
 * Serializable link between a party ID, a brand ID and a delivery address, all strings, with
 * TORLANIAWebClass members that return null control values, do no cleanup and accept every
 * instance as valid.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPartyBrandDeliveryAddressMappingInfo : TORLANIAWebClass
    {
        [DataMember]
        public string PartyID;
        [DataMember]
        public string BrandID;
        [DataMember]
        public string DeliveryAddress;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        public void SetDefaultValuesAndCleanData()
        {
        }
        /// <summary>
        /// master_type is not used.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
