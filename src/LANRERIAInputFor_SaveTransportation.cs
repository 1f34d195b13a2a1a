/*
 * Input for saving a voucher's transport record. It carries transporter, vehicle, destination,
 * charge type and amount, box count and the stock-update flag, with voucher, branch, division and
 * party ids.
 */
namespace ObmeNia
{
    public class LANRERIAInputFor_SaveTransportation
    {
		public string TransporterID;
		public string CombineVoucherNumber;
		public string VDate;
		public string VID;
		public LANRERIAMenuMaster VType;
		public string BranchID;
		public string Vehicle;
		public string PartyID;
		public string SubPartyID;
		public string DivisionID;
		public string Destination;
		public LANRERIATransportationCharges TransportationChargesType;
		public double TransportationAmount;
		public double NoOfBoxes_Packets;
		public bool IsStockUpdate;
    }
}
