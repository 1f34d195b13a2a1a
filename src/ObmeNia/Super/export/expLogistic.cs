namespace ObmeNia
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region ExportLogisticExpenseDetail

    [DataContract]
    public class FCAWebExportLogisticExpenseDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public ChargeType_ExportLogisticExpense ChargeType;

        [DataMember]
        public IDName CompanyName;

        [DataMember]
        public string CompanyAddress;

        [DataMember]
        public string BillNo;

        [DataMember]
        public string BillDate;

        [DataMember]
        public double TotalAmount;

        [DataMember]
        public double GSTAmount;

        [DataMember]
        public string ChequeDate;

        [DataMember]
        public double ChequeAmount;

        public FCAWebExportLogisticExpenseDetail()
        {
            this.CompanyName = new IDName();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
        }

        public Dictionary<FCAControlNames, string> GetControlValues()
        {
            return null;
        }

        public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
        {
            FCAServiceRetObject f = new FCAServiceRetObject(FCAServiceError.Error, "Error");
            return new FCAServiceRetObject(FCAServiceError.Success, "");
        }
        #endregion
    }

    #endregion

    [DataContract]
    public class FCAWebExportLogisticExpense : TORLANIAWebClass
    {
        [DataMember]
        public FCAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName ShippingInstruction;

        [DataMember]
        public List<FCAWebExportLogisticExpenseDetail> Detail;

        public FCAWebExportLogisticExpense()
        {
            this.ShippingInstruction = new IDName();
            this.Detail = new List<FCAWebExportLogisticExpenseDetail>();
            this.CommonInfo = new FCAWebTransactionCommonInfo();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new FCAWebTransactionCommonInfo();
            }

            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.ShippingInstruction == null)
            {
                this.ShippingInstruction = new IDName();
            }

            if (this.Detail == null)
            {
                this.Detail = new List<FCAWebExportLogisticExpenseDetail>();
            }

            foreach (FCAWebExportLogisticExpenseDetail eI in this.Detail)
            {
                eI.SetDefaultValuesAndCleanData();
            }
        }

        public Dictionary<FCAControlNames, string> GetControlValues()
        {
            Dictionary<FCAControlNames, string> d = new Dictionary<FCAControlNames, string>();
            FCAConvert.AppendControlDictionary(d, this.CommonInfo.GetControlValues());
            return d;
        }

        #endregion

        public FCAInputFor_UpdateTaxInfoAsPerGST InputFor_UpdateTaxInfoAsPerGST()
        {
            return new FCAInputFor_UpdateTaxInfoAsPerGST() { VDate = this.CommonInfo.VDate, BranchID = this.CommonInfo.Branch.id, VType = this.CommonInfo.VType };
        }

        #region TORLANIAWebClass Members

        public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
        {
            FCAServiceRetObject f = new FCAServiceRetObject(FCAServiceError.Error, "Error");

            f = this.CommonInfo.IsValid(master_type);
            if (f.ReturnCode != FCAServiceError.Success)
            {
                return f;
            }

            if ((this.Detail == null) || (this.Detail.Count <= 0))
            {
                return new FCAServiceRetObject(FCAServiceError.Error, "At least on Detail required");
            }

            foreach (FCAWebExportLogisticExpenseDetail aa in this.Detail)
            {
                f = aa.IsValid(master_type);
                if (f.ReturnCode != FCAServiceError.Success)
                {
                    return f;
                }
            }

            return new FCAServiceRetObject(FCAServiceError.Success, "");
        }

        #endregion

        public FCAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new FCAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public FCAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new FCAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
    }
}
