/*
 * Gathers an enquiry document sent over the web. It holds a shared header in CommonInfo, lead,
 * customer and sales references as IDName pairs, logistic, user-defined and extra-info blocks, and
 * two child lists of item rows and description rows. The constructor and
 * SetDefaultValuesAndCleanData keep every reference member non-null, and the cleanup cascades into
 * each nested block and each row. IsValid and the InputFor_ methods dereference CommonInfo and the
 * IDName members directly, so a deserialized instance needs cleanup before them. The InputFor_
 * methods then project this data onto request objects for voucher numbering, authorization,
 * extended document saving and voucher exception lookups, and CommonInfo feeds each of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace ObmeNia
{
	[DataContract]
	public class LANRERIAWebEnquiryInfo : TORLANIAWebClass
	{
		#region Fields
		[DataMember]
		public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember]
		public IDName SourceOfLead;
		[DataMember]
		public IDName TeamOwnership;
		[DataMember]
		public IDName AssignedTo;
		[DataMember]
		public IDName SalesPartner;
		[DataMember]
		public double ExpectedRevenue;
		[DataMember]
		public IDName Currency;
		[DataMember]
		public double ConvRate;
		[DataMember]
		public double Amount;
		[DataMember]
		public String ExpectedClosureDate;
		[DataMember]
		public IDName ProspectCustomer;
		[DataMember]
		public IDName ExistingCustomer;
		[DataMember]
		public IDName Project;
		[DataMember]
		public IDName ContactPerson;
		[DataMember]
		public LANRERIAWebLogisticInfo LogisticInfo;
		[DataMember]
		public LANRERIAWebDocumentUDF DocumentUDF;
		[DataMember]
		public LANRERIAWebDocumentExtraInfo DocumentExtraInfo;
		[DataMember]
		public List<LANRERIAWebEnquiryItemDetail> ItemDetail;
		[DataMember]
		public List<LANRERIAWebEnquiryDescriptionDetail> DescriptionDetail;
		#endregion

		#region Constructor
		/// <summary>
		/// Pre-creates every reference member so a newly built instance can be read without null
		/// checks; deserialization with DataContractSerializer skips constructors, which is why
		/// SetDefaultValuesAndCleanData repeats these steps.
		/// </summary>
		public LANRERIAWebEnquiryInfo()
		{
			ContactPerson = new IDName();
			SourceOfLead = new IDName();
			TeamOwnership = new IDName();
			AssignedTo = new IDName();
			SalesPartner = new IDName();
			Currency = new IDName();
			ProspectCustomer = new IDName();
			ExistingCustomer = new IDName();
			Project = new IDName();
			LogisticInfo = new LANRERIAWebLogisticInfo();
			DocumentUDF = new LANRERIAWebDocumentUDF();
			DocumentExtraInfo = new LANRERIAWebDocumentExtraInfo();
			CommonInfo = new LANRERIAWebTransactionCommonInfo();
			ItemDetail = new List<LANRERIAWebEnquiryItemDetail>();
			DescriptionDetail = new List<LANRERIAWebEnquiryDescriptionDetail>();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Replaces any null member with an empty instance and then asks each nested block and each
		/// row to clean itself; each list is created before it is iterated, so the foreach loops
		/// never run over null.
		/// </summary>
		public void SetDefaultValuesAndCleanData()
		{
			if (ContactPerson == null)
			{
				ContactPerson = new IDName();
			}
			if (SourceOfLead == null)
			{
				SourceOfLead = new IDName();
			}
			if (TeamOwnership == null)
			{
				TeamOwnership = new IDName();
			}
			if (AssignedTo == null)
			{
				AssignedTo = new IDName();
			}
			if (SalesPartner == null)
			{
				SalesPartner = new IDName();
			}
			if (Currency == null)
			{
				Currency = new IDName();
			}
			if (ProspectCustomer == null)
			{
				ProspectCustomer = new IDName();
			}
			if (ExistingCustomer == null)
			{
				ExistingCustomer = new IDName();
			}
			if (Project == null)
			{
				Project = new IDName();
			}
			if (LogisticInfo == null)
			{
				LogisticInfo = new LANRERIAWebLogisticInfo();
			}
			// Runs whether the block arrived with the data or was just created, so nested defaults
			// apply in both cases.
			LogisticInfo.SetDefaultValuesAndCleanData();
			if (DocumentUDF == null)
			{
				DocumentUDF = new LANRERIAWebDocumentUDF();
			}
			DocumentUDF.SetDefaultValuesAndCleanData();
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
			if (ItemDetail == null)
			{
				ItemDetail = new List<LANRERIAWebEnquiryItemDetail>();
			}
			// Each item row repairs its own IDName members; the list itself is not filtered or
			// reordered.
			foreach (LANRERIAWebEnquiryItemDetail ch in ItemDetail)
			{
				ch.SetDefaultValuesAndCleanData();
			}
			if (DescriptionDetail == null)
			{
				DescriptionDetail = new List<LANRERIAWebEnquiryDescriptionDetail>();
			}
			foreach (LANRERIAWebEnquiryDescriptionDetail chC in DescriptionDetail)
			{
				chC.SetDefaultValuesAndCleanData();
			}
		}
		/// <summary>
		/// Delegates entirely to the shared header, so the enquiry-specific fields contribute no
		/// control values.
		/// </summary>
		public Dictionary<LANRERIAControlNames, String> GetControlValues()
		{
			return CommonInfo.GetControlValues();
		}

		/// <summary>
		/// Passes an empty option map, so the narration comes only from what CommonInfo builds out
		/// of the numbering config and the narration setting.
		/// </summary>
		public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
		{
			Dictionary<LANRERIANarrationOption, string> data = new Dictionary<LANRERIANarrationOption, string>();
			return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, data);
		}

		/// <summary>
		/// Returns the first failure it finds, in this order: an empty item list, then the header
		/// result, then each item row, then each description row; only when all of these pass does
		/// it return the save-success object.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject ret_object = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
			ret_object = CommonInfo.IsValid(master_type);

			// This is tested before the header result is inspected, so an enquiry with no item
			// rows reports DetailIsBlank even when its header is also invalid; description rows
			// alone do not satisfy it.
			if (ItemDetail == null || ItemDetail.Count <= 0)
			{
				return (new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required", LANRERIASubErrorCode.DetailIsBlank));
			}

			if (ret_object.ReturnCode != LANRERIAServiceError.Success)
			{
				return ret_object;
			}

			if (ItemDetail != null && ItemDetail.Count > 0)
			{
				foreach (var dr in ItemDetail)
				{
					ret_object = dr.IsValid(master_type);
					if (ret_object.ReturnCode != LANRERIAServiceError.Success)
					{
						return ret_object;
					}
				}
			}

			// Description rows are optional; a null or empty list just skips this loop.
			if (DescriptionDetail != null && DescriptionDetail.Count > 0)
			{
				foreach (var dr in DescriptionDetail)
				{
					ret_object = dr.IsValid(master_type);
					if (ret_object.ReturnCode != LANRERIAServiceError.Success)
					{
						return ret_object;
					}
				}
			}

			return (new LANRERIAServiceRetObject(LANRERIAServiceError.Success, LANRERIAStringConstants.SaveSucess));
		}

		/// <summary>
		/// Voucher numbering depends only on the shared header.
		/// </summary>
		public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
		}
		/// <summary>
		/// Builds the authorization request from the header and copies the ids of SourceOfLead,
		/// ContactPerson and SalesPartner into its Party, Godown and Brand members. It also passes
		/// the enquiry Amount and starts authorization at level 1, with department and project
		/// cleared. The brace form sets id on the objects the constructed request already holds
		/// rather than replacing them.
		/// </summary>
		public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
		{
			return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
			{
				Party = { id = SourceOfLead.id },
				Godown = { id = ContactPerson.id },
				Brand = { id = SalesPartner.id },
				Department = { id = "" },
				Project = { id = "" },
				Remark = "",
				Amount = Amount,
				currentLevel = 1
			};
		}

		/// <summary>
		/// Fills the extended-save request in steps: the header and the logistic block each write
		/// their own fields into it, the UDF block is attached as it is, and the remaining values
		/// are copied from DocumentExtraInfo.
		/// </summary>
		public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
		{
			LANRERIAInputFor_SaveInDocumentExtin input_info = new LANRERIAInputFor_SaveInDocumentExtin();
			CommonInfo.SetValueForSaveInDocumentExtin(input_info);
			input_info.DocumentUDF = DocumentUDF;
			LogisticInfo.SetValueForSaveInDocumentExtin(input_info);
			// The quantity totals are stored as zero and are not summed from ItemDetail.
			input_info.TotalDocQty = 0;
			input_info.TotalStkQty = 0;
			input_info.TotalGPackQty = 0;
			input_info.TotalPackQty = 0;
			input_info.AgDocNo = DocumentExtraInfo.AgDocNo;
			input_info.AgDocDate = DocumentExtraInfo.AgDocDate;
			input_info.AgGENo = DocumentExtraInfo.AgGENo;
			input_info.AgGEDate = DocumentExtraInfo.AgGEDate;
			input_info.AgAlertNo = DocumentExtraInfo.AgAlertNo;
			input_info.AgAlertDate = DocumentExtraInfo.AgAlertDate;
			// Only the ids of DocumentExtraInfo's reference members are copied, not their names.
			input_info.AgGEID = DocumentExtraInfo.AgGE.id;
			input_info.AgAlertID = DocumentExtraInfo.AgAlert.id;
			// No bill reference is sent; its id is an empty string.
			input_info.AgBillID = "";
			input_info.DocumentGateEntryID = DocumentExtraInfo.DocumentGateEntry.id;
			input_info.AutoExpiryDate = DocumentExtraInfo.AutoExpiryDate;
			input_info.PostingOption = DocumentExtraInfo.PostingOption;
			input_info.RateListID = DocumentExtraInfo.RateList.id;
			input_info.KanTransportationMode = DocumentExtraInfo.KanTransportationMode;
			input_info.KanVehicleType = DocumentExtraInfo.KanVehicleType;
			input_info.KanDestinationID = DocumentExtraInfo.KanDestination.id;
			input_info.DiscountCategoryID = DocumentExtraInfo.DiscountCategory.id;
			return input_info;
		}
		/// <summary>
		/// Returns the detail-save envelope with the header keys and ConvRate but an empty row
		/// list; nothing from ItemDetail or DescriptionDetail is added here.
		/// </summary>
		public LANRERIAInputFor_SaveInDocumentDetailExtin InputFor_SaveInDocumentDetailExtin()
		{
			return new LANRERIAInputFor_SaveInDocumentDetailExtin()
			{
				VID = CommonInfo.ID,
				VType = CommonInfo.VType,
				BranchID = CommonInfo.Branch.id,
				DivisionID = CommonInfo.Division.id,
				ConvRate = this.ConvRate,
				lstDetail = new List<LANRERIAInputFor_SaveInDocumentDetailExtin_ItemInfo>()
			};
		}
		/// <summary>
		/// Takes header fields from CommonInfo and sets the party, sub-party and currency ids from
		/// SourceOfLead, TeamOwnership and AssignedTo respectively.
		/// </summary>
		public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			return new LANRERIAInputFor_GetVoucherException(CommonInfo)
			{
				PartyID = SourceOfLead.id,
				SubPartyID = TeamOwnership.id,
				CurrencyID = AssignedTo.id
			};
		}
	}
	#endregion
}
