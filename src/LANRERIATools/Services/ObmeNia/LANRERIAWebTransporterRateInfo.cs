/*
 * Transport rate for one combination of party, sub-party, branch, transporter and destination,
 * each held as an ID string, with the rate as a double.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebTransporterRateInfo : TORLANIAWebClass
    {
        [DataMember]
        public string PartyID;

        [DataMember]
        public string SubPartyID;

        [DataMember]
        public string BranchID;

        [DataMember]
        public string TransporterID;

        [DataMember]
        public string DestinationID;

        [DataMember]
        public double Rate;

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// This body is empty: IDs are not trimmed or defaulted, so a null ID stays null and Rate
        /// stays 0 when unset.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAWebTransporterRateInfo() { }
    }
}
