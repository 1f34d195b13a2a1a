/*
 * Input for saving secondary sales: voucher id, type, date, combined number, branch, division and
 * party.
 */
namespace ObmeNia
{
    public class LANRERIAInputFor_SaveInSecondarySales
    {
		public string VID;
		public LANRERIAMenuMaster VType;
		public string BranchID;
		public string DivisionID;
		public string VDate;
		public string CombinedVNo;
		public string PartyID;
    }
}
