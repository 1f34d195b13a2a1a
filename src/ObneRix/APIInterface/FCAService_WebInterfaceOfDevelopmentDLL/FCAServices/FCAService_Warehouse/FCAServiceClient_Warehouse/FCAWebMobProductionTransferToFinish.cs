using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using WebInterface;
using System.Web.Script.Serialization;

namespace ObmeNia
{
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
		public FCAWebTransactionCommonInfo CommonInfo;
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
		public List<FCAWebBillOfMaterial> RMDetail;

		public FCAWebMobProductionTransferToFinish()
		{
			CommonInfo = new FCAWebTransactionCommonInfo();
			ProductionLineID = new IDName();
			ExecOrderID = new IDName();
			ProdOrder = new IDName();
			POItemID = new IDName();
			Godown = new IDName();
			WIPGodown = new IDName();
            CartonDetail = new List<FCAWebMobProductionCartonDetail>();
            RMDetail = new List<FCAWebBillOfMaterial>();
		}
		public void SetDefaultValuesAndCleanData()
		{
			if (CommonInfo == null) { CommonInfo = new FCAWebTransactionCommonInfo(); }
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
			if (RMDetail == null) { RMDetail = new List<FCAWebBillOfMaterial>(); }
		}
		public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
		{
			FCAServiceRetObject Ret = new FCAServiceRetObject(FCAServiceError.Error, "Error");

			Ret = CommonInfo.IsValid(master_type);
			if (Ret.ReturnCode != FCAServiceError.Success)
				return Ret;

			if (CartonDetail == null || CartonDetail.Count <= 0)
				return new FCAServiceRetObject(FCAServiceError.Error, "Atleast one detail info required in Carton Grid", FCASubErrorCode.DetailIsBlank);

			if (RMDetail == null || RMDetail.Count <= 0)
				return new FCAServiceRetObject(FCAServiceError.Error, "Atleast one detail info required in RM Grid", FCASubErrorCode.DetailIsBlank);

			return new FCAServiceRetObject(FCAServiceError.Success, "");
		}
		public FCAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
		{
			return new FCAInputFor_GetVoucherNumber(CommonInfo);
		}
		public FCAInputFor_SaveTransportation InputFor_SaveTransportation()
		{
			return new FCAInputFor_SaveTransportation()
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
		public FCAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
		{
			return new FCAWebVoucherAuthorizationInfo(CommonInfo)
			{
				Godown = { id = Godown.id },
				Department = { id = "" },
				Project = { id = "" },
				Remark = "",
				currentLevel = 1
			};
		}
		public FCAInputFor_SaveInDocumentExtin InputFor_SaveInDocumentExtin()
		{
			FCAInputFor_SaveInDocumentExtin obj = new FCAInputFor_SaveInDocumentExtin();
			CommonInfo.SetValueForSaveInDocumentExtin(obj);
			return obj;
		}
		public Dictionary<FCAControlNames, string> GetControlValues()
		{
			return this.CommonInfo.GetControlValues();
		}
		public FCAInputFor_GetVoucherException InputFor_GetVoucherException()
		{
			return new FCAInputFor_GetVoucherException(CommonInfo);
		}
	}
}
