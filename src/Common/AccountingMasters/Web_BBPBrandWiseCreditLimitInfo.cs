/*
 * Carries a party's brand-wise credit terms as a data contract: credit and maximum limits plus
 * credit and grace days. Its TORLANIAWebClass members do nothing beyond fixed results: no control
 * values, no cleanup, and validation that accepts every instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebBPBrandWiseCreditLimitInfo : TORLANIAWebClass
    {
        [DataMember]
        public string PartyID;
        [DataMember]
        public string SubPartyID;
        [DataMember]
        public string BrandID;
        [DataMember]
        public double CreditLimit;
        [DataMember]
        public double MaxLimit;
        [DataMember]
        public int CreditDays;
        [DataMember]
        public int GraceDays;

        
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        
        public void SetDefaultValuesAndCleanData()
        {

        }

        
        /// <summary>
        /// Returns Success without reading any field or master_type, so a CreditLimit above
        /// MaxLimit is accepted here.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
