/*
 * Carries a POS payment receipt. It holds the party, counter, an optional credit note, ledger and
 * sub-ledger, the balance, the amount paid and the payment type, with CommonInfo as the header.
 * SetDefaultValuesAndCleanData replaces null references and cleans the header. IsValid relies on
 * that normalisation when it checks the header, counter, party and ledger. The remaining methods
 * build the document extension, voucher number, authorisation and exception requests from the
 * header, adding the party and PaidAmount where they apply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebPOSPaymentReceiptInfo : TORLANIAWebClass
	{
		#region ========== Constructor ==========

		/// <summary>
		/// Allocates every object field; Balance and PaidAmount start at 0.
		/// </summary>
		public LANRERIAWebPOSPaymentReceiptInfo()
		{
			this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
			this.Party = new IDName();
			this.Counter = new IDName();
			this.CreditNote = new IDName();
			this.Ledger = new IDName();
			this.SubLedger = new IDName();
		}

		#endregion

		#region ========== Common Param======
		[DataMember]
		public LANRERIAWebTransactionCommonInfo CommonInfo;

		[DataMember]
		public IDName Party;

		[DataMember]
		public IDName Counter;

		[DataMember]
		public IDName CreditNote;

		[DataMember]
		public double Balance;

		[DataMember]
		public double PaidAmount;

		[DataMember]
		public IDName Ledger;		
		
		[DataMember]
		public IDName SubLedger;

		[DataMember]
		public FCAPOSPaymentType PaymentType;
		#endregion

		#region ========== Public Function ==========
		public Dictionary<LANRERIAControlNames, string> GetControlValues()
		{
			return null;
		}
		/// <summary>
		/// Replaces null references, then has CommonInfo clean itself. Balance, PaidAmount and
		/// PaymentType stay as received.
		/// </summary>
		public void SetDefaultValuesAndCleanData()
		{
			if(this.Party == null)
				this.Party = new IDName();
			if(this.Counter == null)
				this.Counter = new IDName();
			if(this.CreditNote == null)
				this.CreditNote = new IDName();
			if(this.Ledger == null)
				this.Ledger = new IDName();
			if(this.SubLedger == null)
				this.SubLedger = new IDName();

			if(this.CommonInfo == null)
				this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
			this.CommonInfo.SetDefaultValuesAndCleanData();
		}
		public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
		{
			LANRERIAInputFor_SaveInDocumentExtin docExtinInfo = new LANRERIAInputFor_SaveInDocumentExtin();
			this.CommonInfo.SetValueForSaveInDocumentExtin(docExtinInfo);
			return docExtinInfo;
		}
		/// <summary>
		/// Returns the first failure, in this order: header, Counter, Party, Ledger. CreditNote and
		/// SubLedger are optional. PaidAmount is not compared with Balance, so a zero payment
		/// passes.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject retObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			retObj = this.CommonInfo.IsValid(master_type);
			if(retObj.ReturnCode != LANRERIAServiceError.Success)
				return retObj;

			if(!LANRERIAValidateData.IsValidGUID(this.Counter.id))
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Counter cannot be left blank", LANRERIASubErrorCode.Counter_Cantnot_Left_Blank);

			if(!LANRERIAValidateData.IsValidGUID(this.Party.id))
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "POS Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);

			if(!LANRERIAValidateData.IsValidGUID(this.Ledger.id))
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Ledger cannot be left blank", LANRERIASubErrorCode.Ledger_Cannot_Left_Blank);

			return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
		}

		public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
		}

		public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
		{
			// The authorisation amount is PaidAmount, not Balance, starting at level 1 with blank
			// department, project and remark.
			return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
			{
				Party = { id = this.Party.id },
				Department = { id = "" },
				Project = { id = "" },
				Remark = "",
				Amount = this.PaidAmount,
				currentLevel = 1
			};
		}

		public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			// Adds only the party to the header-derived exception request.
			return new LANRERIAInputFor_GetVoucherException(CommonInfo)
			{
				PartyID = this.Party.id
			};
		}
		#endregion
	}
}
