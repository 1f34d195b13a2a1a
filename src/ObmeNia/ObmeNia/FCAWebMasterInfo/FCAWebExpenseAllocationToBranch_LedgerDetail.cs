/*
 * One row of the ledger grid used by FCAWebExpenseAllocationToBranchInfo, whose IsValid sums
 * Adjust across rows and requires a positive total. The constructor and
 * SetDefaultValuesAndCleanData keep Ledger, SubLedger and Attribute non-null, and IsValid here
 * checks only the row's Ledger.
 */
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
        /// <summary>
        /// Not checked per row; a negative value is accepted as long as the grid total stays above
        /// zero.
        /// </summary>
        [DataMember]
        public double           Adjust;
        [DataMember]
        public LANRERIAWebAttributes Attribute;
        
        public FCAWebExpenseAllocationToBranch_LedgerDetail()
            : base()
        {
            this.Ledger     = new IDName();
            this.SubLedger  = new IDName();
            this.Attribute  = new LANRERIAWebAttributes();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> controlVals = null;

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
                this.Attribute = new LANRERIAWebAttributes();
            }
        }

        /// <summary>
        /// Ledger.id must pass IsValidGUID; SubLedger, Adjust and Attribute are not checked, so a
        /// row with an empty sub-ledger and zero Adjust still succeeds.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (!LANRERIAValidateData.IsValidGUID(this.Ledger.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Ledger cannot be left blank");
            }
           
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
