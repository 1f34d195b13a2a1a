/*
 * Serializable reference bank master holding bank details as plain strings plus a shared
 * LANRERIAWebMasterCommonInfo that carries the name and common master data. IsValid reads
 * CommonInfo.Name without a null check, so calling SetDefaultValuesAndCleanData first guarantees
 * CommonInfo exists before validation. No bank field such as Swift or IFSC_RTGS is format-checked.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebReferenceBankMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string Branch;
        [DataMember]
        public string Beneficiary;
        [DataMember]
        public string Swift;
        [DataMember]
        public string AccountNo;
        [DataMember]
        public string PhoneNo;
        [DataMember]
        public string MICRCode;
        [DataMember]
        public string IFSC_RTGS;
        [DataMember]
        public string IntermediaryBank;
        [DataMember]
        public string InterSwiftCode;
        [DataMember]
        public string BankHoldingACNo;
        [DataMember]
        public string Address;


        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        public LANRERIAWebReferenceBankMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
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
            // Recreates CommonInfo if it arrived null, then lets it run its own cleanup.
            if (CommonInfo == null)
            {
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            }
            CommonInfo.SetDefaultValuesAndCleanData();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // A name that is null, empty or only whitespace, e.g. "   ", fails with NameBlank;
            // otherwise every bank field is accepted.
            if (string.IsNullOrWhiteSpace(CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

    }

}
