/*
 * Pairs a party ID with a distributor ID for a transfer, as two serialized strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebDistributorTransferInfo : TORLANIAWebClass
    {
        [DataMember]
        public string PartyID;

        [DataMember]
        public string DistributerID;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// This body is empty, so both IDs pass on unchanged, including null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAWebDistributorTransferInfo() { }
    }
}
