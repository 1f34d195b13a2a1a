/*
 * Holds one row of a logistic request, a customer reference and a quantity, which the parent
 * request cleans and then validates row by row.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebLogisticRequestDetail : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public string ID;
		[DataMember]
		public IDName Customer;
		[DataMember]
		public double Qty;
		#endregion

		#region Constructor
		public LANRERIAWebLogisticRequestDetail()
		{
			Customer = new IDName();
		}
		#endregion

		#region Methods
		public void SetDefaultValuesAndCleanData()
		{
			if (Customer == null)
			{
				Customer = new IDName();
			}
		}
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}

		/// <summary>
		/// Checks the customer before the quantity and returns the first failure; neither failure
		/// message carries a sub-error code.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			if (!LANRERIAValidateData.IsValidGUID(Customer.id))
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Customer cannot be left balnk"));
			}
			// Only an exact zero fails here; a negative quantity such as -5 passes.
			if (Qty == 0)
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Qty cannot be zero"));
			}
			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}
	}
	#endregion

}
