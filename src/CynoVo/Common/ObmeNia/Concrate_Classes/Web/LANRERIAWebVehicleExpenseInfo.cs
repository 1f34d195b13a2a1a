/*
 * Records a vehicle's expenses for a period. It holds the shared header, the vehicle and operator,
 * the date and kilometre range, and fuel quantities, rates and amounts. It also holds toll and
 * repair costs, GL and SL references for the debit and cash or bank sides, and totals and running
 * figures. The constructor and cleanup keep every reference member non-null. IsValid checks the
 * header and then both ranges, and the InputFor_ methods pass only the header to the numbering,
 * authorization and exception requests.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebVehicleExpenseInfo : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember]
		public IDName VehicleNo;
		[DataMember]
		public string FromDate;
		[DataMember]
		public string ToDate;
		[DataMember]
		public double FromKM;
		[DataMember]
		public double ToKM;
		[DataMember]
		public double TotalKM;
		[DataMember]
		public double OldConsumptionQty;
		[DataMember]
		public double OldConsumptionRate;
		[DataMember]
		public double OldConsumptionAmount;
		[DataMember]
		public double GasConsumptionQty;
		[DataMember]
		public double GasConsumptionRate;
		[DataMember]
		public double GasConsumptionAmount;
		[DataMember]
		public double TollExpense;
		[DataMember]
		public string RepairingDetail;
		[DataMember]
		public double RepairingCost;
		[DataMember]
		public IDName Operator;
		[DataMember]
		public IDName DebitGL;
		[DataMember]
		public IDName DebitSL;
		[DataMember]
		public IDName CashBankGL;
		[DataMember]
		public IDName CashBankSL;
		[DataMember]
		public double TotalCost;
		[DataMember]
		public double RunningAvg;
		[DataMember]
		public double RunningCost;
		#endregion

		#region Constructor
		public LANRERIAWebVehicleExpenseInfo()
		{
			CommonInfo = new LANRERIAWebTransactionCommonInfo();
			VehicleNo = new IDName();
			Operator = new IDName();
			DebitGL = new IDName();
			DebitSL = new IDName();
			CashBankGL = new IDName();
			CashBankSL = new IDName();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Replaces a null header, cleans it, and then fills each null IDName; numeric and text
		/// fields are left as received.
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
			if (Operator == null)
			{
				Operator = new IDName();
			}
			if (DebitGL == null)
			{
				DebitGL = new IDName();
			}
			if (DebitSL == null)
			{
				DebitSL = new IDName();
			}
			if (CashBankGL == null)
			{
				CashBankGL = new IDName();
			}
			if (CashBankSL == null)
			{
				CashBankSL = new IDName();
			}
		}
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return null;
		}

		/// <summary>
		/// Returns the first failure among the header result, the kilometre range and the date
		/// range. Derived figures such as TotalKM, the consumption amounts and TotalCost are kept
		/// as sent and are neither recomputed nor checked.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			ret_object = CommonInfo.IsValid(master_type);

			if (ret_object.ReturnCode != LANRERIAServiceError.Success)
			{
				return ret_object;
			}

			// Equal readings pass: FromKM 1200 with ToKM 1200 is accepted, while FromKM 1250 with
			// ToKM 1200 fails.
			if(FromKM > ToKM)
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Km. cannot be less than From Km."));
			}

			// Both strings are converted with LANRERIAConvert.ToDateTimeFromString before the
			// comparison, so the order is judged on the converted dates rather than on the text,
			// and equal dates pass.
			if (LANRERIAConvert.ToDateTimeFromString(FromDate) > LANRERIAConvert.ToDateTimeFromString(ToDate))
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Date cannot be less than From Date"));
			}

			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}
		public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
		}
		/// <summary>
		/// Amount is sent as zero rather than TotalCost, with department and project cleared and
		/// authorization starting at level 1.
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
		/// <summary>
		/// The exception lookup receives header data only; the vehicle and the expense ledgers are
		/// not passed.
		/// </summary>
		public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			return new LANRERIAInputFor_GetVoucherException(CommonInfo);
		}
	}
	#endregion
}
