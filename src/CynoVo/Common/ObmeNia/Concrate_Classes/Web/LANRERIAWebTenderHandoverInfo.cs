/*
 * Groups a handover document made of the shared header and a list of tender lines.
 * SetDefaultValuesAndCleanData replaces null members and cleans the header and each line. IsValid
 * reads both members without null checks, so on a deserialized instance it relies on that cleanup
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebTenderHandoverInfo : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember]
		public List<LANRERIAWebTenderHandoverDetail> Detail;
		#endregion

		#region Constructor
		public LANRERIAWebTenderHandoverInfo()
		{
			CommonInfo = new LANRERIAWebTransactionCommonInfo();
			Detail = new List<LANRERIAWebTenderHandoverDetail>();
		}
		#endregion

		#region Methods
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}
		public void SetDefaultValuesAndCleanData()
		{
			if (CommonInfo == null)
			{
				CommonInfo = new LANRERIAWebTransactionCommonInfo();
			}
			CommonInfo.SetDefaultValuesAndCleanData();
			if (Detail == null)
			{
				Detail = new List<LANRERIAWebTenderHandoverDetail>();
			}
			foreach (LANRERIAWebTenderHandoverDetail ch in Detail)
			{
				ch.SetDefaultValuesAndCleanData();
			}
		}

		/// <summary>
		/// Checks the header first, then that at least one line exists, then each line, and returns
		/// the first failure; a bad header is reported before an empty list.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			ret_object = CommonInfo.IsValid(master_type);
			if (ret_object.ReturnCode != LANRERIAServiceError.Success)
			{
				return ret_object;
			}
			// A null list also fails here, though cleanup would already have replaced it with an
			// empty one.
			if (Detail == null || Detail.Count <= 0)
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank));
			}
			foreach (LANRERIAWebTenderHandoverDetail ch in Detail)
			{
				ret_object = ch.IsValid(master_type);
				if (ret_object.ReturnCode != LANRERIAServiceError.Success)
				{
					return ret_object;
				}
			}
			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}
	}
	#endregion

}
