using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAWebExpenseAllocationToBranch_LedgerDetail : TORLANIAWebClass
    {
        [DataMember]
        public IDName           Ledger;
        [DataMember]
        public IDName           SubLedger;
        [DataMember]
        public double           Adjust;
        [DataMember]
        public FCAWebAttributes Attribute;
        
        public FCAWebExpenseAllocationToBranch_LedgerDetail()
            : base()
        {
            this.Ledger     = new IDName();
            this.SubLedger  = new IDName();
            this.Attribute  = new FCAWebAttributes();
        }

        public Dictionary<FCAControlNames, string> GetControlValues()
        {
            Dictionary<FCAControlNames, string> controlVals = null;

            return controlVals;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.Ledger == null)
            {
                this.Ledger = new IDName();
            }
            if (this.SubLedger == null)
            {
                this.SubLedger = new IDName();
            }
            if (this.Attribute == null)
            {
                this.Attribute = new FCAWebAttributes();
            }
        }

        public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
        {
            if (!FCAValidateData.IsValidGUID(this.Ledger.id))
            {
                return new FCAServiceRetObject(FCAServiceError.Error, "Ledger cannot be left blank");
            }
           
            return new FCAServiceRetObject(FCAServiceError.Success, "");
        }
    }
}
