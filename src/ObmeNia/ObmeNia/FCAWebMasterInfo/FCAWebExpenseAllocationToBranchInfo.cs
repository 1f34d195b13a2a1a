/*
 * Holds one expense-allocation request: a selected Branch and Division, a string of ledger IDs, a
 * date string, and two grids, BranchDetail rows carrying percentages and LedgerDetail rows
 * carrying Adjust amounts. The constructor and SetDefaultValuesAndCleanData keep Branch, Division
 * and both lists non-null. IsValid checks in a fixed order and returns the first failure: Branch
 * id must be a GUID, LedgerIDs non-blank, both grids non-empty, branch percentages must total 100
 * and ledger Adjust amounts must total more than zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAWebExpenseAllocationToBranchInfo : TORLANIAWebClass
    {
        [DataMember]
        public IDName                                       Branch;
        [DataMember]
        public IDName                                       Division;
        [DataMember]
        public string                                       LedgerIDs;
        [DataMember]
        public string                                       VDate;
        [DataMember]
        public List<FCAWebExpenseAllocationToBranch_BranchDetail> BranchDetail;
        [DataMember]
        public List<FCAWebExpenseAllocationToBranch_LedgerDetail> LedgerDetail;
        
        public FCAWebExpenseAllocationToBranchInfo()
            : base()
        {
            this.Branch         = new IDName();
            this.Division       = new IDName();
            this.BranchDetail   = new List<FCAWebExpenseAllocationToBranch_BranchDetail>();
            this.LedgerDetail   = new List<FCAWebExpenseAllocationToBranch_LedgerDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> controlVals = null;

            return controlVals;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (this.Branch == null)
            {
                this.Branch = new IDName();
            }
            if (this.Division == null)
            {
                this.Division = new IDName();
            }
            if (this.BranchDetail == null)
            {
                this.BranchDetail = new List<FCAWebExpenseAllocationToBranch_BranchDetail>();
            }
            if (this.LedgerDetail == null)
            {
                this.LedgerDetail = new List<FCAWebExpenseAllocationToBranch_LedgerDetail>();
            }
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Reads Branch.id directly, so Branch must be non-null, which the constructor and
            // SetDefaultValuesAndCleanData ensure.
            if (!LANRERIAValidateData.IsValidGUID(this.Branch.id))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please select Branch");
            }
            
            if(string.IsNullOrWhiteSpace(this.LedgerIDs))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please select atleast one Ledger");
            }

            // The explicit null tests let this check run without an exception even if cleanup was
            // skipped; Count <= 0 covers the empty grid.
            if (this.LedgerDetail == null || this.LedgerDetail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "There should be atleast one Ledger in Grid");
            }

            if (this.BranchDetail == null || this.BranchDetail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "There should be atleast one Branch in Grid");
            }

            //Check if Sum of Branch % is 100
            double    total_branch_percent = 0;
            foreach (FCAWebExpenseAllocationToBranch_BranchDetail dtItem in this.BranchDetail)
            {
                total_branch_percent += dtItem.Percentage;
            }

            // Rounding to six decimals absorbs binary floating-point drift: rows of 33.33, 33.33
            // and 33.34 may sum to a value a hair off 100, which rounds back to exactly 100 and
            // passes, while rows totalling 99.9 fail.
            if(Math.Round(total_branch_percent, 6) != 100)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Branchwise allocation should be 100% only");
            }

            //Check if some amount is present in Ledger Grid
            double total_ledger_amount = 0;

            // Only the total is checked, so single rows may be negative: Adjust values 50 and -20
            // total 30 and pass, while 10 and -10 total 0 and fail.
            foreach (FCAWebExpenseAllocationToBranch_LedgerDetail dtItem in this.LedgerDetail)
            {
                total_ledger_amount += dtItem.Adjust;
            }

            if (total_ledger_amount <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Please Enter Amount to Adjust");
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
