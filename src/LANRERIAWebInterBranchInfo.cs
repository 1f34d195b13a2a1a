/*
 * Models a document that moves goods from one branch and godown, or one division, to another. It
 * holds a shared header in CommonInfo, source and destination godown, branch and division, party
 * and currency, several info blocks, and the item and provisional-expense lines.
 * SetDefaultValuesAndCleanData replaces null parts and fills defaults. IsValid then checks the
 * header, the destination, the dates and every line. The InputFor_ methods read nested ids without
 * null checks, so they rely on that cleanup having run. Each of them copies a slice of this
 * document into a flat input record, and several pass list instances through instead of copying
 * them.
 */
using System;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebInterBranchInfo : TORLANIAWebClass
	{
		[DataMember]
		public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember]
		public IDName Godown;
		[DataMember]
		public IDName ToGodown;
		[DataMember]
		public IDName ToBranch;
		[DataMember]
		public IDName ToDivision;
		/// <summary>
		/// Marked as optional in the data contract. The constructor and the cleanup still give
		/// these an empty IDName.
		/// </summary>
		[DataMember(IsRequired = false)]
		public IDName Party;
		[DataMember(IsRequired = false)]
		public IDName SubParty;
		[DataMember]
		public IDName Currency;
		/// <summary>
		/// A value of 0 is turned into 1 by SetDefaultValuesAndCleanData.
		/// </summary>
		[DataMember]
		public double ConvRate;
		[DataMember]
		public IDName Brand;
		/// <summary>
		/// Passed unchanged into the linkage input by InputFor_SaveInLinkage.
		/// </summary>
		[DataMember]
		public LANRERIAMenuMaster ParentDocumentOnUI;
		[DataMember]
		public LANRERIAWebBillingCharges BillingInfo;
		[DataMember]
		public LANRERIAWebPartyDocInfo PartyInfo;
		[DataMember]
		public LANRERIAWebLogisticInfo LogisticInfo;
		[DataMember]
		public LANRERIAWebDocumentUDF DocumentUDF;
		[DataMember]
		public LANRERIAInventoryDocPostingGL DocumentPostingGL;
		[DataMember]
		public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;
		[DataMember]
		public List<LANRERIAWebDocItemDetail> Detail;
		[DataMember]
		public List<LANRERIAWebProvisionalExpenseInfo> ProvisionalExpenseList;

		/// <summary>
		/// Creates every part, so a new document works without cleanup. DataContractSerializer does
		/// not run constructors, so a deserialized instance gets these parts only from
		/// SetDefaultValuesAndCleanData.
		/// </summary>
		public LANRERIAWebInterBranchInfo()
		{
			Godown = new IDName();
			ToGodown = new IDName();
			ToBranch = new IDName();
			ToDivision = new IDName();
			Party = new IDName();
			SubParty = new IDName();
			Currency = new IDName();
			Brand = new IDName();
			BillingInfo = new LANRERIAWebBillingCharges();
			PartyInfo = new LANRERIAWebPartyDocInfo();
			LogisticInfo = new LANRERIAWebLogisticInfo();
			DocumentUDF = new LANRERIAWebDocumentUDF();
			DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
			DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
			CommonInfo = new LANRERIAWebTransactionCommonInfo();
			Detail = new List<LANRERIAWebDocItemDetail>();
			ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>();
		}

		/// <summary>
		/// Order matters here: each nested block is created if null and then cleaned. CommonInfo
		/// must exist before the VType test at the end reads it.
		/// </summary>
		public void SetDefaultValuesAndCleanData()
		{
			if (Godown == null)
			{
				Godown = new IDName();
			}
			if (ToGodown == null)
			{
				ToGodown = new IDName();
			}
			if (ToBranch == null)
			{
				ToBranch = new IDName();
			}
			if (Party == null)
			{
				Party = new IDName();
			}
			if (SubParty == null)
			{
				SubParty = new IDName();
			}
			if (ToDivision == null)
			{
				ToDivision = new IDName();
			}
			if (Currency == null)
			{
				Currency = new IDName();
			}
			if (Brand == null)
			{
				Brand = new IDName();
			}
			if (BillingInfo == null)
			{
				BillingInfo = new LANRERIAWebBillingCharges();
			}
			// Each block cleans itself right after it is made non-null, and its own rules live in
			// its class.
			BillingInfo.SetDefaultValuesAndCleanData();
			if (PartyInfo == null)
			{
				PartyInfo = new LANRERIAWebPartyDocInfo();
			}
			PartyInfo.SetDefaultValuesAndCleanData();
			if (LogisticInfo == null)
			{
				LogisticInfo = new LANRERIAWebLogisticInfo();
			}
			LogisticInfo.SetDefaultValuesAndCleanData();
			if (DocumentUDF == null)
			{
				DocumentUDF = new LANRERIAWebDocumentUDF();
			}
			DocumentUDF.SetDefaultValuesAndCleanData();
			if (DocumentPostingGL == null)
			{
				DocumentPostingGL = new LANRERIAInventoryDocPostingGL();
			}
			DocumentPostingGL.SetDefaultValuesAndCleanData();
			if (DocumentExtraInfo == null)
			{
				DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
			}
			DocumentExtraInfo.SetDefaultValuesAndCleanData();
			if (CommonInfo == null)
			{
				CommonInfo = new LANRERIAWebTransactionCommonInfo();
			}
			CommonInfo.SetDefaultValuesAndCleanData();
			if (Detail == null)
			{
				Detail = new List<LANRERIAWebDocItemDetail>();
			}
			// The lists themselves are made non-null, but their entries are not. A null entry
			// would throw here.
			foreach (LANRERIAWebDocItemDetail detail in Detail)
			{
				detail.SetDefaultValuesAndCleanData();
			}
			if (ProvisionalExpenseList == null)
			{
				ProvisionalExpenseList = new List<LANRERIAWebProvisionalExpenseInfo>();
			}
			foreach (LANRERIAWebProvisionalExpenseInfo detail in ProvisionalExpenseList)
			{
				detail.SetDefaultValuesAndCleanData();
			}
			// Zero is treated as unset and becomes 1. Any other value, negative included, is left
			// as it is.
			if (ConvRate == 0)
			{
				ConvRate = 1;
			}

			// For purchase debit notes, credit notes and returns, a missing reference is filled
			// from this voucher. A blank ReferenceNo takes the combined voucher number, and a
			// ReferenceDate that parses to DBMinimumDate takes VDate. Example: a ReferenceNo of
			// spaces becomes VNo.CombineVoucherNumber.
			if (CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseDebitNote 
				|| CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseCreditNote 
				|| CommonInfo.VType == LANRERIAMenuMaster.Et_PurchaseReturn)
			{
				if (string.IsNullOrWhiteSpace(CommonInfo.ReferenceNo))
				{
					CommonInfo.ReferenceNo = CommonInfo.VNo.CombineVoucherNumber;
				}

				if (LANRERIAConvert.ToDateTimeFromString(CommonInfo.ReferenceDate) == LANRERIAConvert.DBMinimumDate)
				{
					CommonInfo.ReferenceDate = CommonInfo.VDate;
				}
			}
		}

		/// <summary>
		/// Delegates to CommonInfo, so only header controls are reported.
		/// </summary>
		public Dictionary<LANRERIAControlNames, string> GetControlValues()
		{
			return CommonInfo.GetControlValues();
		}

		/// <summary>
		/// Runs the checks in a fixed order and returns the first failure: header, destination,
		/// reference date, at least one item line, each item line, then each provisional expense.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			// This placeholder is replaced at once by the header check's result.
			LANRERIAServiceRetObject ObjResult = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			ObjResult = CommonInfo.IsValid(master_type);
			if (ObjResult.ReturnCode != LANRERIAServiceError.Success)
				return ObjResult;

			// For the three inter-division types the destination checked is ToDivision. Every
			// other type, purchase notes included, is checked against ToBranch.
			if (master_type == LANRERIAMenuMaster.Et_InterDivisionTransfer
				|| master_type == LANRERIAMenuMaster.Et_InterDivisionReceipt
				|| master_type == LANRERIAMenuMaster.Et_InterDivisionIssue)
			{
				if (LANRERIAConvert.ToGuid(this.ToDivision.id) == Guid.Empty)
				{
					return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Division cannot be left blank", LANRERIASubErrorCode.To_Division_cannot_be_left_blank);
				}

				// The same division on both sides is rejected, with a message read from the
				// resource strings.
				if (LANRERIAConvert.ToGuid(this.CommonInfo.Division.id) == LANRERIAConvert.ToGuid(this.ToDivision.id))
				{
					return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgDivisionAndToDivisionCantbeSame", StringType.Message.ToString()), LANRERIASubErrorCode.From_Division_and_To_Division_Cannot_be_same);
				}
			}
			else
			{
				if (LANRERIAConvert.ToGuid(this.ToBranch.id) == Guid.Empty)
				{
					return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "To Branch cannot be left blank", LANRERIASubErrorCode.To_Branch_Cannot_Left_Blank);
				}

				// Branch and godown are joined into one key per side, so a move within one branch
				// passes as long as the godowns differ. Example: branch B godown G1 to branch B
				// godown G2 is valid, while B/G1 to B/G1 is rejected.
				if (LANRERIAConvert.ToGuid(this.CommonInfo.Branch.id) + "|" + LANRERIAConvert.ToGuid(Godown.id) == LANRERIAConvert.ToGuid(ToBranch.id) + "|" + LANRERIAConvert.ToGuid(ToGodown.id))
				{
					return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgBranchAndToBranchCantbeSame", StringType.Message.ToString()), LANRERIASubErrorCode.From_Branch_and_To_Branch_Cannot_be_same);
				}
			}

			// A reference date later than the voucher date fails, and equal dates pass.
			if (LANRERIAConvert.ToDateTimeFromString(this.CommonInfo.ReferenceDate) > LANRERIAConvert.ToDateTimeFromString(this.CommonInfo.VDate))
			{
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgRefDateCantnotbeGreaterthanVoucherDate", StringType.Message.ToString()), LANRERIASubErrorCode.Ref_Date_Cannott_be_Greater_than_Voucher_Date);
			}
			
			// Cleanup makes Detail non-null but can leave it empty, so an empty list is rejected
			// here.
			if (this.Detail == null || this.Detail.Count <= 0)
			{
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
			}

			foreach (LANRERIAWebDocItemDetail detail in Detail)
			{
				ObjResult = detail.IsValid(master_type);
				if (ObjResult.ReturnCode != LANRERIAServiceError.Success)
					return ObjResult;
			}
			// Provisional expenses are optional, so a null or empty list passes.
			if (ProvisionalExpenseList != null)
			{
				foreach (LANRERIAWebProvisionalExpenseInfo ProvisionalExpense in ProvisionalExpenseList)
				{
					ObjResult = ProvisionalExpense.IsValid(master_type);
					if (ObjResult.ReturnCode != LANRERIAServiceError.Success)
						return ObjResult;
				}
			}
			return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
		}

		/// <summary>
		/// Header only: every value comes from CommonInfo.
		/// </summary>
		public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
		}

		/// <summary>
		/// The nested initializers set id on member objects that already exist, so the
		/// authorization info's Party, Salesman, Godown, Brand, Top1ItemGroup, Department and
		/// Project must already be created. Top1ItemGroup reads Detail[0], so Detail needs at least
		/// one line, as IsValid requires. The approval level starts at 1.
		/// </summary>
		public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
		{
			return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo)
			{
				Party = { id = Party.id },
				Salesman = { id = PartyInfo.Salesman.id },
				Godown = { id = Godown.id },
				Brand = { id = Brand.id },
				Top1ItemGroup = { id = Detail[0].ItemUIProperty.ItemGroup.id },
				Department = { id = "" },
				Project = { id = "" },
				Remark = "",
				Amount = BillingInfo.BillAmount,
				currentLevel = 1,
			};
		}

		/// <summary>
		/// TotalAmount is the bill amount less both retentions, the other retention and the
		/// advance. Example: bill 1000, retentions 50 and 20, other 10 and advance 100 give 820.
		/// The to-branch and to-division ids are sent empty, not taken from ToBranch and
		/// ToDivision.
		/// </summary>
		public LANRERIAInputFor_BillOutstandingDetail InputFor_BillOutstandingDetail()
		{
			LANRERIAInputFor_BillOutstandingDetail OInput = new LANRERIAInputFor_BillOutstandingDetail
			{
				VID = this.CommonInfo.ID,
				CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
				VType = this.CommonInfo.VType,
				PartyID = this.Party.id,
				SubPartyID = this.SubParty.id,
				VDate = this.CommonInfo.VDate,
				BranchID = this.CommonInfo.Branch.id,
				DivisionID = this.CommonInfo.Division.id,
				ToBranchID = "",
				ToDivisionID = "",
				TotalAmount = this.BillingInfo.BillAmount - this.BillingInfo.Retention1Amount - this.BillingInfo.Retention2Amount - this.BillingInfo.RetentionOther - this.BillingInfo.AdvanceAmount,
				ConvRate = this.ConvRate,
				CurrencyID = this.Currency.id,
				VoucherDrCr = this.CommonInfo.VoucherProcessVariables.VoucherDebitCredit
			};
			return OInput;
		}

		/// <summary>
		/// Copies the logistic block plus the header and party ids for the transport record.
		/// IsStockUpdate comes from the header's process variables.
		/// </summary>
		public LANRERIAInputFor_SaveTransportation InputFor_SaveTransportation()
		{
			return new LANRERIAInputFor_SaveTransportation()
			{
				TransporterID = this.LogisticInfo.Transporter.id,
				CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
				VDate = this.CommonInfo.VDate,
				VID = this.CommonInfo.ID,
				VType = this.CommonInfo.VType,
				BranchID = this.CommonInfo.Branch.id,
				Vehicle = this.LogisticInfo.Vehicle,
				PartyID = this.Party.id,
				SubPartyID = this.SubParty.id,
				DivisionID = this.CommonInfo.Division.id,
				Destination = this.LogisticInfo.Destination,
				TransportationChargesType = this.LogisticInfo.TransportationChargesType,
				TransportationAmount = this.LogisticInfo.TransportationAmount,
				NoOfBoxes_Packets = this.LogisticInfo.NoOfBoxes_Packets, 
				IsStockUpdate = this.CommonInfo.VoucherProcessVariables.IsStockUpdate
			};
		}

		/// <summary>
		/// CounterID is sent empty. The amount is the full bill amount, without the retention and
		/// advance deductions used in InputFor_BillOutstandingDetail.
		/// </summary>
		public LANRERIAInputFor_SaveTender InputFor_SaveTender()
		{
			return new LANRERIAInputFor_SaveTender()
			{
				PartyID = this.Party.id,
				VID = this.CommonInfo.ID,
				ConvRate = this.ConvRate,
				BranchID = this.CommonInfo.Branch.id,
				DivisionID = this.CommonInfo.Division.id,
				VType = this.CommonInfo.VType,
				NewMode = this.CommonInfo.NewMode,
				VDate = this.CommonInfo.VDate,
				CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
				BillAmount = this.BillingInfo.BillAmount,
				CounterID = ""
			};
		}

		/// <summary>
		/// EndUserStateID reads PartyInfo.PartyEndUserDetail.State, so that whole chain must be
		/// non-null.
		/// </summary>
		public LANRERIAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
		{
			return new LANRERIAInputFor_UpdateTaxInfoAsPerGST()
			{
				VDate = this.CommonInfo.VDate,
				BranchID = this.CommonInfo.Branch.id,
				PartyID = this.Party.id,
				SubPartyID = this.SubParty.id,
				EndUserStateID = this.PartyInfo.PartyEndUserDetail.State.id,
				PlaceOfSupplyID = this.PartyInfo.PlaceOfSupply.id,
				VType = this.CommonInfo.VType
			};
		}

		/// <summary>
		/// Starts from the header, then lets each block write its fields into the same result in
		/// this order. If two blocks write the same field, the later one wins.
		/// </summary>
		public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
		{
			LANRERIAInputFor_SaveInDocumentExtin OResult = new LANRERIAInputFor_SaveInDocumentExtin();
			CommonInfo.SetValueForSaveInDocumentExtin(OResult);

			// The UDF block is passed by reference, not copied.
			OResult.DocumentUDF = DocumentUDF;
			LogisticInfo.SetValueForSaveInDocumentExtin(OResult);
			PartyInfo.SetValueForSaveInDocumentExtin(OResult);
			BillingInfo.SetValueForSaveInDocumentExtin(OResult);

			// The totals are reset after the blocks run, so any value a block wrote to them is
			// replaced.
			OResult.TotalDocQty = 0;
			OResult.TotalStkQty = 0;
			OResult.TotalGPackQty = 0;
			OResult.TotalPackQty = 0;
			if (Detail != null)
			{
				foreach (LANRERIAWebDocItemDetail detail in Detail)
				{
					OResult.TotalDocQty += detail.DocQty;
					// Stock quantity falls back to document quantity when a line has none.
					// Example: lines with DocQty 5, StkQty 0 and DocQty 3, StkQty 6 give
					// TotalDocQty 8 and TotalStkQty 11.
					OResult.TotalStkQty += detail.StkQty == 0 ? detail.DocQty : detail.StkQty;
					OResult.TotalGPackQty += detail.GPackQty;
					OResult.TotalPackQty += detail.PackQty;
				}
			}
			// Extra-info values are copied field by field, and AgBillID is always empty. The
			// nested AgGE, AgAlert, DocumentGateEntry, RateList, KanDestination and
			// DiscountCategory objects must be non-null.
			OResult.AgDocNo = DocumentExtraInfo.AgDocNo;
			OResult.AgDocDate = DocumentExtraInfo.AgDocDate;
			OResult.AgGENo = DocumentExtraInfo.AgGENo;
			OResult.AgGEDate = DocumentExtraInfo.AgGEDate;
			OResult.AgAlertNo = DocumentExtraInfo.AgAlertNo;
			OResult.AgAlertDate = DocumentExtraInfo.AgAlertDate;
			OResult.AgGEID = DocumentExtraInfo.AgGE.id;
			OResult.AgAlertID = DocumentExtraInfo.AgAlert.id;
			OResult.AgBillID = "";
			OResult.DocumentGateEntryID = DocumentExtraInfo.DocumentGateEntry.id;
			OResult.AutoExpiryDate = DocumentExtraInfo.AutoExpiryDate;
			OResult.PostingOption = DocumentExtraInfo.PostingOption;
			OResult.RateListID = DocumentExtraInfo.RateList.id;
			OResult.KanTransportationMode = DocumentExtraInfo.KanTransportationMode;
			OResult.KanVehicleType = DocumentExtraInfo.KanVehicleType;
			OResult.KanDestinationID = DocumentExtraInfo.KanDestination.id;
			OResult.DiscountCategoryID = DocumentExtraInfo.DiscountCategory.id;
			return OResult;
		}

		/// <summary>
		/// The service type is MaterialConversion for every document, and each line converts itself
		/// through GetFromItem.
		/// </summary>
		public LANRERIAInputFor_SaveInLinkage InputFor_SaveInLinkage()
		{
			LANRERIAInputFor_SaveInLinkage OResult = new LANRERIAInputFor_SaveInLinkage();
			OResult.VID = CommonInfo.ID;
			OResult.VType = CommonInfo.VType;
			OResult.BranchID = CommonInfo.Branch.id;
			OResult.DivisionID = CommonInfo.Division.id;
			OResult.ServiceInOutType = LANRERIAServiceInOutType.MaterialConversion;
			OResult.VDate = CommonInfo.VDate;
			OResult.ParentDocumentOnUI = this.ParentDocumentOnUI;

			OResult.Detail = new List<LANRERIAInputFor_SaveInLinkageDetail>();

			// Detail must be non-null here, which the cleanup makes sure of.
			foreach (LANRERIAWebDocItemDetail oLineDetail in Detail)
			{
				LANRERIAInputFor_SaveInLinkageDetail Line = new LANRERIAInputFor_SaveInLinkageDetail();
				Line.GetFromItem(oLineDetail);
				OResult.Detail.Add(Line);
			}
			return OResult;
		}

		/// <summary>
		/// GodownID is the source godown. Each line is built by
		/// LANRERIAInputFor_SaveInBatchDetail.GetFromItem.
		/// </summary>
		public LANRERIAInputFor_SaveInBatch InputFor_SaveInBatch()
		{
			LANRERIAInputFor_SaveInBatch OResult = new LANRERIAInputFor_SaveInBatch();
			OResult.VID = CommonInfo.ID;
			OResult.VType = this.CommonInfo.VType;
			OResult.BranchID = CommonInfo.Branch.id;
			OResult.DivisionID = this.CommonInfo.Division.id;
			OResult.VDate = this.CommonInfo.VDate;
			OResult.GodownID = Godown.id;
			OResult.CombinedVNo = this.CommonInfo.VNo.CombineVoucherNumber;
			OResult.Detail = new List<LANRERIAInputFor_SaveInBatchDetail>();
			foreach (LANRERIAWebDocItemDetail oLineDetail in Detail)
			{
				LANRERIAInputFor_SaveInBatchDetail Line = new LANRERIAInputFor_SaveInBatchDetail();
				Line.GetFromItem(oLineDetail);
				OResult.Detail.Add(Line);
			}
			return OResult;
		}

		/// <summary>
		/// The multi-detail constructor supplies the header fields, sets Rate and ConvRate to 0 and
		/// leaves PartyID null. Each line keeps its own MultiDetail list instance, and
		/// parentDetailID comes from the line's linkage info.
		/// </summary>
		public LANRERIAInputFor_SaveInMultiDetail InputFor_SaveInMultiDetail()
		{
			LANRERIAInputFor_SaveInMultiDetail oInput = new LANRERIAInputFor_SaveInMultiDetail(this.CommonInfo);
			oInput.lstDetail = new List<LANRERIAInputFor_SaveInMultiDetail_ItemInfo>();
			foreach (LANRERIAWebDocItemDetail dItem in this.Detail)
			{
				LANRERIAInputFor_SaveInMultiDetail_ItemInfo itemDetail = new LANRERIAInputFor_SaveInMultiDetail_ItemInfo();
				itemDetail.ID = dItem.ID;
				itemDetail.ItemID = dItem.Item.id;
				itemDetail.SubItemID = dItem.SubItem.id;
				itemDetail.UPCID = dItem.UPC.id;
				itemDetail.parentDetailID = dItem.LinkageInfo.DetailID;
				itemDetail.lstMultiDetail = dItem.MultiDetail;

				oInput.lstDetail.Add(itemDetail);
			}
			return oInput;
		}

		/// <summary>
		/// Unlike InputFor_SaveInMultiDetail, this passes the document's ConvRate.
		/// </summary>
		public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
		{
			LANRERIAInputFor_SaveInDocumentDetailExtin oInput = new LANRERIAInputFor_SaveInDocumentDetailExtin();
			oInput.VID = CommonInfo.ID;
			oInput.VType = this.CommonInfo.VType;
			oInput.BranchID = this.CommonInfo.Branch.id;
			oInput.DivisionID = this.CommonInfo.Division.id;
			oInput.ConvRate = this.ConvRate;
			oInput.lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>();
			foreach (LANRERIAWebDocItemDetail dItem in this.Detail)
			{
				LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo docDetailTin = new LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo();
				docDetailTin.GetFromItem(dItem);
				oInput.lstDetail.Add(docDetailTin);
			}
			return oInput;
		}

		/// <summary>
		/// The expense list is passed through as the same instance, not copied.
		/// </summary>
		public LANRERIAInputFor_SaveInProvisionalExpense InputFor_SaveInProvisionalExpense()
		{
			return new LANRERIAInputFor_SaveInProvisionalExpense()
			{
				VID = this.CommonInfo.ID,
				VType = this.CommonInfo.VType,
				BranchID = this.CommonInfo.Branch.id,
				DivisionID = this.CommonInfo.Division.id,
				VDate = this.CommonInfo.VDate,
				ProvisionalExpenseList = this.ProvisionalExpenseList,
			};

		}

		/// <summary>
		/// Carries the header ids and the party, with no line data.
		/// </summary>
		public LANRERIAInputFor_SaveInSecondarySales InputFor_SaveInSecondarySales()
		{
			return new LANRERIAInputFor_SaveInSecondarySales()
			{
				VID = this.CommonInfo.ID,
				VType = this.CommonInfo.VType,
				BranchID = this.CommonInfo.Branch.id,
				DivisionID=this.CommonInfo.Division.id,
				VDate=this.CommonInfo.VDate,
				CombinedVNo=this.CommonInfo.VNo.CombineVoucherNumber,
				PartyID = this.Party.id,
			};
		}
		
		/// <summary>
		/// Header fields come through the constructor, and Detail is the document's own list.
		/// </summary>
		public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			return new LANRERIAInputFor_GetVoucherException(CommonInfo)
			{
				Discount1Value = this.BillingInfo.Discount1Value,
				Discount2Value = this.BillingInfo.Discount2Value,
				PartyID = this.Party.id,
				SubPartyID = this.SubParty.id,
				CurrencyID = Currency.id,
				Detail = this.Detail
			};
		}

        /// <summary>
        /// Maps each narration placeholder to a name from this document and lets CommonInfo build
        /// the text. The cash/bank ledger placeholder is always empty. Dictionary.Add throws on a
        /// duplicate key, so each option may appear only once.
        /// </summary>
        public String GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, String DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> dctIDName = new Dictionary<LANRERIANarrationOption, string>();

            dctIDName.Add(LANRERIANarrationOption.txtAgent, PartyInfo.Agent.name);
            dctIDName.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            dctIDName.Add(LANRERIANarrationOption.txtGodown, this.Godown.name);
            dctIDName.Add(LANRERIANarrationOption.txtParty, this.Party.name);
            dctIDName.Add(LANRERIANarrationOption.txtSalesman, this.PartyInfo.Salesman.name);
            dctIDName.Add(LANRERIANarrationOption.txtToBranch, this.ToBranch.name);
            dctIDName.Add(LANRERIANarrationOption.txtToGodown, this.ToGodown.name);

            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, dctIDName);
        }
    }
}
