/*
 * Holds a point-of-sale invoice around the shared CommonInfo header. It carries the counter,
 * party, brand, godown and salesman, the billing totals, tender lines, item detail rows, freebies
 * and a hold flag. SetDefaultValuesAndCleanData replaces null members and lets the billing, extra
 * info, tender lines, header and each detail row clean themselves. IsValid then checks the header,
 * counter and party, requires a non-empty Detail, and validates every row. The InputFor_ methods
 * turn the invoice into per-service requests, several of them looping over Detail to emit one
 * request row per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebPOSInvoiceInfo : TORLANIAWebClass
	{
		#region ========== Constructor ==========

		/// <summary>
		/// Allocates every object and list member. PromoCode stays null, Packet is 0, HoldBill is
		/// false, and CashCredit and SaleMode take their enum zero values.
		/// </summary>
		public LANRERIAWebPOSInvoiceInfo()
		{
			this.Counter = new IDName();
			this.Salesman = new IDName();
			this.Brand = new IDName();
			this.Godown = new IDName();
			this.POSParty = new IDName();
			this.BillingInfo = new LANRERIAWebBillingCharges();
			this.DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
			this.TenderDetail = new List<LANRERIAWebTenderDetail>();
			this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
			this.Detail = new List<LANRERIAWebDocItemDetail>();
			this.FreeBeeDetail = new List<FreeBeeInfo>();
		}

		#endregion

		#region ========== Public Data Members ==========
		[DataMember]
		public IDName Counter;

		[DataMember]
		public string PromoCode;

		[DataMember]
		public IDName POSParty;

		[DataMember]
		public IDName Brand;

		[DataMember]
		public IDName Godown;

		[DataMember]
		public FCAPOSCashCredit CashCredit;

		[DataMember]
		public FCAPOSSaleMode SaleMode;

		[DataMember]
		public int Packet;

		[DataMember]
		public LANRERIAWebBillingCharges BillingInfo;

		[DataMember]
		public IDName Salesman;

		[DataMember]
		public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;

		[DataMember]
		public List<LANRERIAWebTenderDetail> TenderDetail;

		[DataMember]
		public LANRERIAWebTransactionCommonInfo CommonInfo;

		[DataMember]
		public List<LANRERIAWebDocItemDetail> Detail;

		[DataMember]
		public List<FreeBeeInfo> FreeBeeDetail;

		[DataMember]
		public bool HoldBill;
		#endregion

		#region ========== Public Function ==========
		/// <summary>
		/// Each nested object is created if missing before its own cleanup runs. FreeBeeDetail is
		/// only made non-null; its entries stay as received.
		/// </summary>
		public void SetDefaultValuesAndCleanData()
		{
			if(this.Counter == null)
				this.Counter = new IDName();
			if(this.Salesman == null)
				this.Salesman = new IDName();
			if(this.POSParty == null)
				this.POSParty = new IDName();
			if(this.Godown == null)
				this.Godown = new IDName();
			if(this.Brand == null)
				this.Brand = new IDName();
			if(this.FreeBeeDetail == null)
				this.FreeBeeDetail = new List<FreeBeeInfo>();

			if(this.BillingInfo == null)
				this.BillingInfo = new LANRERIAWebBillingCharges();
			this.BillingInfo.SetDefaultValuesAndCleanData();

			if(this.DocumentExtraInfo == null)
				this.DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
			this.DocumentExtraInfo.SetDefaultValuesAndCleanData();

			if(this.TenderDetail == null)
				this.TenderDetail = new List<LANRERIAWebTenderDetail>();
			foreach(LANRERIAWebTenderDetail item in this.TenderDetail)
			{
				item.SetDefaultValuesAndCleanData();
			}

			if(this.CommonInfo == null)
				this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
			this.CommonInfo.SetDefaultValuesAndCleanData();

			if(this.Detail == null)
				this.Detail = new List<LANRERIAWebDocItemDetail>();
			foreach(LANRERIAWebDocItemDetail item in this.Detail)
			{
				item.SetDefaultValuesAndCleanData();
			}
		}
		/// <summary>
		/// Control values come from CommonInfo, so this needs CommonInfo to be non-null.
		/// </summary>
		public Dictionary<LANRERIAControlNames, string> GetControlValues()
		{
			return this.CommonInfo.GetControlValues();
		}

		/// <summary>
		/// The bill amount comes from BillingInfo.BillAmount, and ConvRate is fixed at 1.
		/// </summary>
		public LANRERIAInputFor_SaveTender InputFor_SaveTender()
		{
			return new LANRERIAInputFor_SaveTender { PartyID = this.POSParty.id, VID = this.CommonInfo.ID, ConvRate = 1, BranchID = this.CommonInfo.Branch.id, DivisionID = this.CommonInfo.Division.id, VType = this.CommonInfo.VType, NewMode = this.CommonInfo.NewMode, VDate = this.CommonInfo.VDate, CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber, BillAmount = this.BillingInfo.BillAmount, CounterID = this.Counter.id };
		}

		/// <summary>
		/// Tags the linkage as MaterialConversion. Each detail row yields one linkage row through
		/// GetFromItem, so three items give three rows and an empty Detail gives an empty list.
		/// </summary>
		public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
		{
			var x = new LANRERIAInputFor_SaveInLinkage();
			x.VID = this.CommonInfo.ID;
			x.VType = this.CommonInfo.VType;
			x.BranchID = this.CommonInfo.Branch.id;
			x.DivisionID = this.CommonInfo.Division.id;
			x.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
			x.VDate = this.CommonInfo.VDate;

			x.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();

			foreach(LANRERIAWebDocItemDetail item in this.Detail)
			{
				LANRERIAInputFor_SaveInLinkageDetail detail = new LANRERIAInputFor_SaveInLinkageDetail();
				detail.GetFromItem(item);
				x.Detail.Add(detail);
			}

			return x;
		}

		/// <summary>
		/// Copies the row ID, item, sub-item and UPC ids, and the parent detail id from
		/// LinkageInfo. These members are read without null checks.
		/// </summary>
		public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
		{
			LANRERIAInputFor_SaveInMultiDetail obj = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
			obj.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
			foreach(LANRERIAWebDocItemDetail item in this.Detail)
			{
				LANRERIAInputFor_SaveInMultiDetail_ItemInfo detailTemp = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
				detailTemp.ID = item.ID;
				detailTemp.ItemID = item.Item.id;
				detailTemp.SubItemID = item.SubItem.id;
				detailTemp.UPCID = item.UPC.id;
				detailTemp.parentDetailID = item.LinkageInfo.DetailID;
				detailTemp.lstMultiDetail = item.MultiDetail;
				obj.lstDetail.Add(detailTemp);
			}
			return obj;
		}

		/// <summary>
		/// One extension row per detail row, converted by GetFromItem; the request header uses
		/// ConvRate 1.0.
		/// </summary>
		public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
		{
			LANRERIAInputFor_SaveInDocumentDetailExtin saveDocDetailExtinInfo = new LANRERIAInputFor_SaveInDocumentDetailExtin();
			saveDocDetailExtinInfo.VID = this.CommonInfo.ID;
			saveDocDetailExtinInfo.VType = this.CommonInfo.VType;
			saveDocDetailExtinInfo.BranchID = this.CommonInfo.Branch.id;
			saveDocDetailExtinInfo.DivisionID = this.CommonInfo.Division.id;
			saveDocDetailExtinInfo.ConvRate = 1.0;
			saveDocDetailExtinInfo.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
			foreach(var item in this.Detail)
			{
				var web_item = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
				web_item.GetFromItem(item);
				saveDocDetailExtinInfo.lstDetail.Add(web_item);
			}
			return saveDocDetailExtinInfo;

		}

		public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
		{
			LANRERIAInputFor_SaveInDocumentExtin docExtinInfo = new LANRERIAInputFor_SaveInDocumentExtin();
			this.CommonInfo.SetValueForSaveInDocumentExtin(docExtinInfo);
			return docExtinInfo;
		}
		/// <summary>
		/// Rules run in order and return on the first failure: header, counter, party, at least one
		/// row, then each row's own IsValid. For example, with two rows where only the second
		/// fails, that row's error is returned.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject retObj = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			retObj = this.CommonInfo.IsValid(master_type);
			if(retObj.ReturnCode != LANRERIAServiceError.Success)
				return retObj;

			if(!LANRERIAValidateData.IsValidGUID(this.Counter.id))
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Counter cannot be left blank", LANRERIASubErrorCode.Counter_Cantnot_Left_Blank);

			if(!LANRERIAValidateData.IsValidGUID(this.POSParty.id))
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "POS Party cannot be left blank", LANRERIASubErrorCode.Party_Cannot_Left_Blank);

			// Guards null as well as empty, so a Detail that was never normalised gives
			// DetailIsBlank instead of an exception.
			if(this.Detail == null || this.Detail.Count <= 0)
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank);

			foreach(var item in this.Detail)
			{
				retObj = item.IsValid(master_type);
				if(retObj.ReturnCode != LANRERIAServiceError.Success)
					return retObj;
			}
			return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
		}

		public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
		}

		public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
		{
			// Sets GSTType to 0 and passes the date, branch, party and voucher type for the tax
			// update.
			return new LANRERIAInputFor_UpdateTaxInfoAsPerGST
			{
				VDate = this.CommonInfo.VDate,
				BranchID = this.CommonInfo.Branch.id,
				PartyID = this.POSParty.id,
				VType = this.CommonInfo.VType,
				GSTType = 0
			};
		}

		public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
		{
			// Passes the party, the brand and the bill amount, starting at level 1 with blank
			// department, project and remark.
			return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
			{
				Party = { id = this.POSParty.id },
				Brand = { id = this.Brand.id },
				Department = { id = "" },
				Project = { id = "" },
				Remark = "",
				Amount = this.BillingInfo.BillAmount,
				currentLevel = 1
			};
		}

		public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			// Adds both bill-level discount values, the party and the Detail list itself to the
			// header-derived exception request.
			return new LANRERIAInputFor_GetVoucherException(CommonInfo)
			{
				Discount1Value = this.BillingInfo.Discount1Value,
				Discount2Value = this.BillingInfo.Discount2Value,
				PartyID = this.POSParty.id,
				Detail = this.Detail
			};
		}
		#endregion


	}
}
