/*
 * Input for saving a tender record: voucher id, number, type and date, with branch, division,
 * counter, party, conversion rate, bill amount and whether the voucher is new.
 * LANRERIAWebInterBranchInfo.InputFor_SaveTender fills it and always leaves CounterID empty.
 */
namespace ObmeNia
{
    public class LANRERIAInputFor_SaveTender
    {
		[System.Runtime.Serialization.DataMember]
		public string PartyID;
		[System.Runtime.Serialization.DataMember]
		public string VID;
        [System.Runtime.Serialization.DataMember]
        public double ConvRate;
		[System.Runtime.Serialization.DataMember]
		public string BranchID;
		[System.Runtime.Serialization.DataMember]
		public string DivisionID;
		[System.Runtime.Serialization.DataMember]
		public LANRERIAMenuMaster VType;
		[System.Runtime.Serialization.DataMember]
		public bool NewMode;
		[System.Runtime.Serialization.DataMember]
		public string VDate;
		[System.Runtime.Serialization.DataMember]
		public string CombineVoucherNumber;
		[System.Runtime.Serialization.DataMember]
		public double BillAmount;
		[System.Runtime.Serialization.DataMember]
		public string CounterID;
    }
}
