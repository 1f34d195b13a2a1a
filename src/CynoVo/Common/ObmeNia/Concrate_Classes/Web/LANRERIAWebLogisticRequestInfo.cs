/*
 * Collects a logistic request. It holds the shared header in CommonInfo and the vehicle, logistic
 * type and mode settings. It also holds IDName references for vehicle, transporter, earlier
 * request and requester, the requested date and time window kept as strings, driver details and a
 * list of per-customer rows. Cleanup fills null members and cascades into the header and every
 * row. Validation checks the header and then each row, and the InputFor_ methods build numbering,
 * authorization and exception requests from the header alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebLogisticRequestInfo : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember]
		public string VoucherTime;
		[DataMember]
		public LANRERIAVehicleType VehicleType;
		[DataMember]
		public LANRERIALogisticType LogisticType;
		[DataMember]
		public LANRERIALogisticMode LogisticMode;
		[DataMember]
		public IDName PreviousRequestNo;
		[DataMember]
		public IDName VehicleNo;
		[DataMember]
		public IDName Transporter;
		[DataMember]
		public IDName RequestedBy;
		[DataMember]
		public string RequiredFromDate;
		[DataMember]
		public string RequiredFromTime;
		[DataMember]
		public string RequiredUptoDate;
		[DataMember]
		public string RequiredUptoTime;
		[DataMember]
		public string DriverPhoneNo;
		[DataMember]
		public string DriverName;
		[DataMember]
		public string StartReading;
		[DataMember]
		public List<LANRERIAWebLogisticRequestDetail> Detail;
		#endregion

		#region Constructor
		public LANRERIAWebLogisticRequestInfo()
		{
			CommonInfo = new LANRERIAWebTransactionCommonInfo();
			VehicleNo = new IDName();
			Detail = new List<LANRERIAWebLogisticRequestDetail>();
			Transporter = new IDName();
			PreviousRequestNo = new IDName();
			RequestedBy = new IDName();
		}
		#endregion

		#region Methods
		/// <summary>
		/// A deserialized instance needs this before IsValid, because IsValid reads CommonInfo and
		/// iterates Detail without null checks.
		/// </summary>
		public void SetDefaultValuesAndCleanData()
		{
			if (CommonInfo == null)
			{
				CommonInfo = new LANRERIAWebTransactionCommonInfo();
			}
			CommonInfo.SetDefaultValuesAndCleanData();
			if (VehicleNo == null)
			{
				VehicleNo = new IDName();
			}
			if (Transporter == null)
			{
				Transporter = new IDName();
			}
			if (PreviousRequestNo == null)
			{
				PreviousRequestNo = new IDName();
			}
			if (RequestedBy == null)
			{
				RequestedBy = new IDName();
			}
			if (Detail == null)
			{
				Detail = new List<LANRERIAWebLogisticRequestDetail>();
			}
			foreach (LANRERIAWebLogisticRequestDetail ch in Detail)
			{
				ch.SetDefaultValuesAndCleanData();
			}
		}
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}

		/// <summary>
		/// Returns the header failure first, then the first failing row. An empty Detail list
		/// passes because the loop runs zero times, and the requested From and Upto dates and times
		/// are not compared.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			ret_object = CommonInfo.IsValid(master_type);
			if (ret_object.ReturnCode != LANRERIAServiceError.Success)
			{
				return ret_object;
			}

			foreach (LANRERIAWebLogisticRequestDetail ch in Detail)
			{
				ret_object = ch.IsValid(master_type);
				if (ret_object.ReturnCode != LANRERIAServiceError.Success)
				{
					return ret_object;
				}
			}
			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}

		public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
		}
		/// <summary>
		/// Amount is fixed at zero and no party-like ids are set, so the authorization request
		/// carries header data only, with department and project cleared and level 1.
		/// </summary>
		public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
		{
			return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
			{
				Department = { id = "" },
				Project = { id = "" },
				Remark = "",
				Amount = 0,
				currentLevel = 1
			};
		}
		public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			return new LANRERIAInputFor_GetVoucherException(CommonInfo);
		}
	}
	#endregion

}
