/*
 * Holds a vehicle document renewal entry. It keeps its own ID, date and narration instead of a
 * shared header, along with the vehicle reference, the current validity and renewal dates as
 * strings, and the document type. Cleanup only makes sure VehicleNo is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebVehicleDocumentRenewalInfo : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public string ID;
		[DataMember]
		public String VDate;
		[DataMember]
		public string Narration;
		[DataMember]
		public IDName VehicleNo;
		[DataMember]
		public string CurrentValidationDate;
		[DataMember]
		public string RenewalDate;
		[DataMember]
		public LANRERIAVehicleDocumentType VehicleDocumentType;
		#endregion

		#region Constructor
		public LANRERIAWebVehicleDocumentRenewalInfo()
		{
			VehicleNo = new IDName();
		}
		#endregion

		#region Methods
		public void SetDefaultValuesAndCleanData()
		{
			if (VehicleNo == null)
			{
				VehicleNo = new IDName();
			}
		}
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}

		/// <summary>
		/// Accepts every entry; the renewal date is not compared with the current validity date,
		/// and the vehicle is not required.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}
	}
	#endregion

}
