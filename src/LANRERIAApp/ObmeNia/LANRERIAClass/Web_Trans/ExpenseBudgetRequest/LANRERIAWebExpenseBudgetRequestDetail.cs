/*
 * One row of an expense budget request: description, quantity, rate, amount and remark. Validation
 * rejects only a blank Description, returning an error with the Description_Cannot_Left_Blank
 * sub-code. GetControlValues returns null and SetDefaultValuesAndCleanData does nothing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.UI;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebExpenseBudgetRequestDetail : TORLANIAWebClass
    {              
        [DataMember]
        public string ID;
        [DataMember]
        public string Description;
        [DataMember]
        public double Qty;
        [DataMember]
        public double Rate;
        [DataMember]
        public double Amount;
        [DataMember]
        public string Remark;        

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // IsNullOrWhiteSpace means a Description made only of spaces, such as "   ", is
            // rejected just like null or empty.
            if (string.IsNullOrWhiteSpace(Description))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Description cannot be left blank", LANRERIASubErrorCode.Description_Cannot_Left_Blank);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
