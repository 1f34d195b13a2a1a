/*
 * Describes one item row of an enquiry. It holds item, sub-item and UPC references, quantities in
 * document, stock and pack units, rate, amount, weights, a display-property block and a row
 * status. The parent enquiry calls SetDefaultValuesAndCleanData and then IsValid on each row, and
 * validation here asks only that the item and the document unit be set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebEnquiryItemDetail:TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public String ID;
		[DataMember]
		public IDName Item;
		[DataMember]
		public IDName SubItem;
		[DataMember]
		public IDName UPC;
		[DataMember]
		public double DocQty;
		[DataMember]
		public double StkQty;
		[DataMember]
		public double GPackQty;
		[DataMember]
		public double PackQty;
		[DataMember]
		public double Rate;
		[DataMember]
		public double Amount;
		[DataMember]
		public double GrossWt;
		[DataMember]
		public double TareWt;
		[DataMember]
		public double NetWt;
		[DataMember]
		public IDName DocUnit;
		[DataMember]
		public IDName GPackUnit;
		[DataMember]
		public IDName PackUnit;
		[DataMember]
		public LANRERIAWebDisplayItemProperyOnVoucher ItemUIProperty;
		[DataMember]
		public LANRERIADocumentStatus RowStatus;
		#endregion

		#region Constructor
		public LANRERIAWebEnquiryItemDetail()
		{
			Item = new IDName();
			SubItem = new IDName();
			UPC = new IDName();
			DocUnit = new IDName();
			GPackUnit = new IDName();
			PackUnit = new IDName();
		}
		#endregion

		#region Methods
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}
		/// <summary>
		/// Repairs only the six IDName members; ItemUIProperty and the numeric fields are left as
		/// they are.
		/// </summary>
		public void SetDefaultValuesAndCleanData()
		{
			if (Item == null)
			{
				Item = new IDName();
			}
			if (SubItem == null)
			{
				SubItem = new IDName();
			}
			if (UPC == null)
			{
				UPC = new IDName();
			}
			if (DocUnit == null)
			{
				DocUnit = new IDName();
			}
			if (GPackUnit == null)
			{
				GPackUnit = new IDName();
			}
			if (PackUnit == null)
			{
				PackUnit = new IDName();
			}
		}

		/// <summary>
		/// Quantities, rate, amount and weights are not checked, so a zero-quantity row passes. The
		/// item is checked before the unit, so a row missing both reports the item error.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{

			// Item.id must pass IsValidGUID; Item itself must not be null, which the constructor
			// and cleanup both ensure.
			if (!LANRERIAValidateData.IsValidGUID(Item.id))
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item cannot be left blank", LANRERIASubErrorCode.Item_Cannot_Left_Blank));
			}
			if (!LANRERIAValidateData.IsValidGUID(DocUnit.id))
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Unit cannot be left blank", LANRERIASubErrorCode.Unit_Cannot_Left_Blank));
			}
			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}
	}
	#endregion
}
