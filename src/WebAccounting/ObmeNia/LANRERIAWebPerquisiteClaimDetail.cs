/*
 * One perquisite claim line: an amount claimed against a limit less what has already been
 * consumed. IsValid rejects any amount above that remainder.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPerquisiteClaimDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public int PerqIndex;

        [DataMember]
        public double Limit;

        [DataMember]
        public double AlreadyConsumed;
        
        [DataMember]
        public double Amount;
        

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
           
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // The pending limit is Limit - AlreadyConsumed. With Limit 1000 and AlreadyConsumed
            // 600 it is 400, so Amount 400 passes and 400.01 fails with that 400 in the message. A
            // negative remainder makes every positive Amount fail.
            if (this.Amount > (Limit - AlreadyConsumed))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Amount cannot be greater than pending Limit i.e. " + (Limit - AlreadyConsumed).ToString(), LANRERIASubErrorCode.Amount_Cannot_be_Greater_than_Pending_Amount);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
