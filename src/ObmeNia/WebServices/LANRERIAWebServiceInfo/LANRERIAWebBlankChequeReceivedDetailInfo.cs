/*
 * Represents one row of a blank-cheque receipt: a range of cheque numbers on one bank, with dates
 * kept as strings and an amount. Its parent, LANRERIAWebBlankChequeReceivedInfo, calls
 * SetDefaultValuesAndCleanData and IsValid on every row in its Detail list.
 */
namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIAWebBlankChequeReceivedDetailInfo :TORLANIAWebClass
    {
        [DataMember]
        public int FromChequeNo;
        [DataMember]
        public int ToChequeNo;
        [DataMember]
        public IDName Bank;
        [DataMember]
        public string ChequeDate;
        [DataMember]
        public string PresentDate;
        [DataMember]
        public double Amount;

        public LANRERIAWebBlankChequeReceivedDetailInfo()
        {
            Bank = new IDName();
        }

        /// <summary>
        /// Rows provide no control values, so callers receive null.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (Bank == null)
            {
                Bank = new IDName();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret_obj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            // Zero is the int default, so this catches a row whose number was never sent. From is
            // tested before To, so a row with both at zero reports only the From error together
            // with its sub-error code.
            if (FromChequeNo == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "From Cheque No. cannot be Zero", LANRERIASubErrorCode.From_Cheque_No_Cannot_be_zero);
            }
            if (ToChequeNo == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Cheque No. cannot be Zero", LANRERIASubErrorCode.To_Cheque_No_Cannot_be_zero);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
