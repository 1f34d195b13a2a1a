/*
 * Models a mobile production transfer to finished goods, with a carton grid and a raw-material
 * grid, and builds the request objects for its save steps. The constructor and
 * SetDefaultValuesAndCleanData fill the header and IDName members. IsValid checks the header and
 * then requires both grids to have at least one row. The InputFor_ methods draw almost entirely on
 * CommonInfo, adding only the Godown id for authorization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Web.Script.Serialization;

namespace ObmeNia
{
	/// <summary>
	/// One carton row: number, shipment type, packing quantity, packed and on-hand set quantities,
	/// and a sale-or-transfer flag.
	/// </summary>
	[DataContract()]
	public class FCAWebMobProductionCartonDetail
	{
		[DataMember()]
		public string CartonNo;
		[DataMember()]
		public String ShipmentType;
		[DataMember()]
		public double PackQty;
		[DataMember()]
		public double Packed;
		[DataMember()]
		public double OnHandSet;
		[DataMember()]
		public bool SaleorTransfer;
	}
	public class FCAWebMobProductionTransferToFinish : TORLANIAWebClass
	{
		[DataMember()]
		public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember()]
		public IDName ProductionLineID;
		[DataMember()]
		public IDName ExecOrderID;
		[DataMember()]
		public IDName ProdOrder;
		[DataMember()]
		public IDName POItemID;
		[DataMember()]
		public IDName Item_ExecOrder;
		[DataMember()]
		public IDName Godown;
		[DataMember()]
		public IDName WIPGodown;
		[DataMember()]
		public List<FCAWebMobProductionCartonDetail> CartonDetail;
		[DataMember()]
		public List<LANRERIAWebBillOfMaterial> RMDetail;

		/// <summary>
		/// Item_ExecOrder is not created here, so it stays null until set.
		/// </summary>
		public FCAWebMobProductionTransferToFinish()
		{
			CommonInfo = new LANRERIAWebTransactionCommonInfo();
			ProductionLineID = new IDName();
			ExecOrderID = new IDName();
			ProdOrder = new IDName();
			POItemID = new IDName();
			Godown = new IDName();
			WIPGodown = new IDName();
            CartonDetail = new List<FCAWebMobProductionCartonDetail>();
            RMDetail = new List<LANRERIAWebBillOfMaterial>();
		}
		/// <summary>
		/// Restores the header, the production line, execution order, production order, PO item and
		/// Godown references, and RMDetail. WIPGodown, Item_ExecOrder and CartonDetail are left as
		/// received.
		/// </summary>
		public void SetDefaultValuesAndCleanData()
		{
			if (CommonInfo == null) { CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
			CommonInfo.SetDefaultValuesAndCleanData();

			//To avoid null reference exception at client EJ (Server & client class mapping issues)
			if (ProductionLineID == null)
				ProductionLineID = new IDName();
			if (ExecOrderID == null)
				ExecOrderID = new IDName();
			if (ProdOrder == null)
				ProdOrder = new IDName();
			if (POItemID == null)
				POItemID = new IDName();
			if (Godown == null)
				Godown = new IDName();
			if (RMDetail == null) { RMDetail = new List<LANRERIAWebBillOfMaterial>(); }
		}
		/// <summary>
		/// Rows are not checked one by one. After the header passes, a null or empty carton grid
		/// fails first, then an empty raw-material grid, both with sub-code DetailIsBlank. For
		/// example, one carton row and no RM rows returns the RM grid error.
		/// </summary>
		public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
		{
			LANRERIAServiceRetObject Ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

			Ret = CommonInfo.IsValid(master_type);
			if (Ret.ReturnCode != LANRERIAServiceError.Success)
				return Ret;

			if (CartonDetail == null || CartonDetail.Count <= 0)
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required in Carton Grid", LANRERIASubErrorCode.DetailIsBlank);

			if (RMDetail == null || RMDetail.Count <= 0)
				return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast one detail info required in RM Grid", LANRERIASubErrorCode.DetailIsBlank);

			return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
		}
		public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
		}
		/// <summary>
		/// Only header fields are sent, since this document holds no transporter, vehicle or party
		/// data.
		/// </summary>
		public LANRERIAInputFor_SaveTransportation InputFor_SaveTransportation()
		{
			return new LANRERIAInputFor_SaveTransportation()
			{
				CombineVoucherNumber = this.CommonInfo.VNo.CombineVoucherNumber,
				VDate = this.CommonInfo.VDate,
				VID = this.CommonInfo.ID,
				VType = this.CommonInfo.VType,
				BranchID = this.CommonInfo.Branch.id,
				DivisionID = this.CommonInfo.Division.id,
				IsStockUpdate = this.CommonInfo.VoucherProcessVariables.IsStockUpdate
			};
		}
		/// <summary>
		/// Only Godown's id is copied onto the authorization object. Department and project ids are
		/// blanked and the level starts at 1.
		/// </summary>
		public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
		{
			return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
			{
				Godown = { id = Godown.id },
				Department = { id = "" },
				Project = { id = "" },
				Remark = "",
				currentLevel = 1
			};
		}
		public LANRERIAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
		{
			LANRERIAInputFor_SaveInDocumentExtin obj = new LANRERIAInputFor_SaveInDocumentExtin();
			CommonInfo.SetValueForSaveInDocumentExtin(obj);
			return obj;
		}
		public Dictionary<LANRERIAControlNames, string> GetControlValues()
		{
			return this.CommonInfo.GetControlValues();
		}
		public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			return new LANRERIAInputFor_GetVoucherException(CommonInfo);
		}
	}
}
