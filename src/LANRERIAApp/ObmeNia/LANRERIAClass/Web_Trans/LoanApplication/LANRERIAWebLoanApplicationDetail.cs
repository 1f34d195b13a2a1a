/*
 * One row of a loan application: a date, an amount and an installment number. IsValid rejects an
 * Amount of exactly zero with the Amount_Cannot_be_Zero sub-code and accepts everything else;
 * LANRERIAWebLoanApplicationInfo calls it for each row before summing amounts. GetControlValues
 * returns null and SetDefaultValuesAndCleanData does nothing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.UI;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebLoanApplicationDetail : TORLANIAWebClass
    {              
        [DataMember]
        public string ID;
        [DataMember]
        public string Date;
        [DataMember]
        public double Amount;
        [DataMember]
        public int InstallmentNo;
        public LANRERIAWebLoanApplicationDetail() { }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (Amount == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Amount cannot be zero", LANRERIASubErrorCode.Amount_Cannot_be_Zero);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
