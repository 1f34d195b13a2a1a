/*
 * Input for refreshing GST tax details: date, branch, party, end-user state, place of supply and
 * voucher type.
 */
namespace ObmeNia
{
	public class LANRERIAInputFor_UpdateTaxInfoAsPerGST
	{
		public string VDate;
		public string BranchID;
		public string PartyID;
		public string SubPartyID;
		public string EndUserStateID;
		public string PlaceOfSupplyID;
		public LANRERIAMenuMaster VType;
		public int GSTType;
	}
}
