/*
 * Holds one free-text description row of an enquiry, with expected quantity, expected amount and a
 * row status, as a serialized data contract that the parent enquiry cleans and validates row by
 * row.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebEnquiryDescriptionDetail : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public String ID;
		[DataMember]
		public String Description;
		[DataMember]
		public double ExpectedQty;
		[DataMember]
		public double ExpectedAmount;
		[DataMember]
		public LANRERIADocumentStatus RowStatus;
		#endregion

		#region Constructor
		public LANRERIAWebEnquiryDescriptionDetail()
		{

		}
		#endregion

		#region Methods
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}
		public void SetDefaultValuesAndCleanData()
		{

		}

		/// <summary>
		/// Returns success for every row whatever master_type is, so nothing in a description row
		/// can stop the parent enquiry's validation.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}
	}
	#endregion
}
