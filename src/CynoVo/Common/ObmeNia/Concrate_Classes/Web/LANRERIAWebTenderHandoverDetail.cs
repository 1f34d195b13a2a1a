/*
 * Holds one tender line of a handover, with tender, posting GL, posting SL and bank references,
 * balance and handover amounts and a remark. The parent handover validates each line, and a line
 * needs only a tender and a posting GL.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	public class LANRERIAWebTenderHandoverDetail : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public IDName Tender;
		[DataMember]
		public IDName PostingGL;
		[DataMember]
		public IDName PostingSL;
		[DataMember]
		public IDName Bank;
		[DataMember]
		public double Balance;
		[DataMember]
		public double Handover;
		[DataMember]
		public string Remark;
		#endregion

		#region Constructor
		public LANRERIAWebTenderHandoverDetail()
		{
			Tender = new IDName();
			PostingGL = new IDName();
			PostingSL = new IDName();
			Bank = new IDName();
		}
		#endregion

		#region Methods
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}
		public void SetDefaultValuesAndCleanData()
		{
			if (Tender == null)
			{
				Tender = new IDName();
			}
			if (PostingGL == null)
			{
				PostingGL = new IDName();
			}
			if (PostingSL == null)
			{
				PostingSL = new IDName();
			}
			if (Bank == null)
			{
				Bank = new IDName();
			}
		}

		/// <summary>
		/// Checks Tender before PostingGL and reports the first id that fails IsValidGUID, each
		/// with its own sub-error code. PostingSL, Bank and the amounts are not checked, so a
		/// Handover larger than Balance still passes.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

			if (!LANRERIAValidateData.IsValidGUID(Tender.id))
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Tender cannot be left blank", LANRERIASubErrorCode.Tender_Cannot_be_Left_Blank));
			}
			if (!LANRERIAValidateData.IsValidGUID(PostingGL.id))
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Posting GL cannot be left blank", LANRERIASubErrorCode.Posting_GL_Cannot_be_Left_Blank));
			}
			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}
	}
	#endregion

}
