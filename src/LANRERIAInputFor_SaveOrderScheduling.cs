/*
 * Input for saving order scheduling: voucher type, date and id, with the source branch and
 * division and the destination branch.
 */
namespace ObmeNia
{
    public class LANRERIAInputFor_SaveOrderScheduling
    {
        public LANRERIAMenuMaster VType;
        public string VDate;
        public string VID;
        public string BranchID;
        public string DivisionID;
        public string ToBranchID;

    }
}
