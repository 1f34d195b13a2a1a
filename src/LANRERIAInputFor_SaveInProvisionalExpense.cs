/*
 * Input for saving provisional expenses: voucher id, type, branch, division and date, with the
 * expense lines to post.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    public class LANRERIAInputFor_SaveInProvisionalExpense
    {
        public string VID;
        public LANRERIAMenuMaster VType;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public List<LANRERIAWebProvisionalExpenseInfo> ProvisionalExpenseList;
    }
}
