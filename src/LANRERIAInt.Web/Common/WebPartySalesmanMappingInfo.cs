/*
 * Serializable mapping of a party or subparty ID and a brand ID to a salesman or agent reference.
 * SalesmanAgent is the only object member, so it is the one the constructor creates and
 * SetDefaultValuesAndCleanData repairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPartySalesmanMappingInfo: TORLANIAWebClass
    {
        /// <summary>
        /// One string holds the party/subparty key; this type neither splits nor checks it.
        /// </summary>
        [DataMember]
        public string PartySubPartyID;
        [DataMember]
        public IDName SalesmanAgent;
        [DataMember]
        public string BrandID;

        public LANRERIAWebPartySalesmanMappingInfo()
        {
            SalesmanAgent = new IDName();
        }

        /// <summary>
        /// Get Control Values
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Set Default Values and clean Data
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Restores SalesmanAgent when it arrives null, so callers can read its members without
            // a null check.
            if (SalesmanAgent == null)
            {
                SalesmanAgent = new IDName();
            }
        }

        /// <summary>
        /// Check Validity
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Accepts the mapping whatever its IDs, including null PartySubPartyID or BrandID.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
