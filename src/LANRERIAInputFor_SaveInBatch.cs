/*
 * Input for saving batch data: voucher id, type, date, combined number, branch, division and
 * godown, with one batch record per line.
 */
using System.Collections.Generic;

namespace ObmeNia
{
    public class LANRERIAInputFor_SaveInBatch
    {
        public string VID;
        public LANRERIAMenuMaster VType;
        public string BranchID;
        public string DivisionID;
        public string VDate;
        public string GodownID;
        public string CombinedVNo;
        public List<LANRERIAInputFor_SaveInBatchDetail> Detail;
    }
}
