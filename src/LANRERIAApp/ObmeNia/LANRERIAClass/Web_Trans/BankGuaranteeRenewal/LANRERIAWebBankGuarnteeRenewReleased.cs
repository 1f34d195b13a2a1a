/*
 * Web data contract naming a bank guarantee together with an Action, the voucher date, the
 * ValidUpto value and the RenewUpto_ReleasedOn value. Only SetDefaultValuesAndCleanData does any
 * work; GetControlValues returns null and IsValid returns success for any input.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{ 
    [DataContract]
    public class LANRERIAWebBankGuarnteeRenewReleased : TORLANIAWebClass
    {
        [DataMember]
        public IDName BankGuarantee;
        [DataMember]
        public string VDate;
        [DataMember]
        public LANRERIABankGuaranteeAction Action;
        [DataMember]
        public string ValidUpto;
        [DataMember]
        public string RenewUpto_ReleasedOn;

        public LANRERIAWebBankGuarnteeRenewReleased() 
        {
            BankGuarantee = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            // DataContractSerializer does not run the constructor, so a deserialized instance can
            // arrive with BankGuarantee null; this restores it.
            if (BankGuarantee == null)
            {
                BankGuarantee = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success , "");
        }
    }
}
