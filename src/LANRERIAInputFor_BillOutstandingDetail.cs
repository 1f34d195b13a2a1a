/*
 * Input for a bill outstanding entry. It carries the voucher id, number, type, date and
 * debit/credit side, the party and sub-party, branch and division ids, and the amount with its
 * currency and rate.
 */
namespace ObmeNia
{
    public class LANRERIAInputFor_BillOutstandingDetail
    {
		public double TotalAmount;
		public string ToBranchID;
		public string VDate;
		public string BranchID;
		public string DivisionID;
		public string ToDivisionID;
		public string VID;
		public string DetailID;
		public string CombineVoucherNumber;
		public LANRERIAMenuMaster VType;
		public string PartyID;
		public string SubPartyID;
		public LANRERIADebitCreditMode VoucherDrCr;
		public double ConvRate;
		public string CurrencyID;
    }
}
