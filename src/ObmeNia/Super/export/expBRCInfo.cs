namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class FCAWebExportBRCDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName InvoiceNo;

        [DataMember]
        public double InvoiceAmount;

        [DataMember]
        public string CustomerName;

        [DataMember]
        public string GoodsDescription;

        public FCAWebExportBRCDetail()
        {
            this.InvoiceNo = new IDName();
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

    [DataContract]
    public class FCAWebExportBRCInfo : TORLANIAWebClass
    {
        [DataMember]
        public FCAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public string CompanyName;

        [DataMember]
        public string BRCAppliedDate;

        [DataMember]
        public string CompanyAddress;

        [DataMember]
        public string BRCReceivedDate;

        [DataMember]
        public string RealisedDate;

        [DataMember]
        public string BankAddress;

        [DataMember]
        public string BankRefNo;

        [DataMember]
        public string SignatoryName;

        [DataMember]
        public string SignatoryDesign;

        [DataMember]
        public string BankRefDate;

        [DataMember]
        public string SignatoryOfficeAddress;

        [DataMember]
        public string BankDealerCode;

        [DataMember]
        public string SignatoryResiAddress;

        [DataMember]
        public string IECNo;

        [DataMember]
        public string LoadingPort;

        [DataMember]
        public IDName Bank;

        [DataMember]
        public IDName Buyer;

        [DataMember]
        public List<FCAWebExportBRCDetail> Detail;

        public FCAWebExportBRCInfo()
        {
            this.Bank = new IDName();
            this.Buyer = new IDName();
            this.CommonInfo = new FCAWebTransactionCommonInfo();
            this.Detail = new List<FCAWebExportBRCDetail>();
        }

        #region TORLANIAWebClass Members

        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
            {
                this.CommonInfo = new FCAWebTransactionCommonInfo();
            }

            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Bank == null)
            {
                this.Bank = new IDName();
            }

            if (this.Buyer == null)
            {
                this.Buyer = new IDName();
            }

            if (this.Detail == null)
            {
                this.Detail = new List<FCAWebExportBRCDetail>();
            }

            foreach (FCAWebExportBRCDetail eI in this.Detail)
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

        public FCAServiceRetObject IsValid(FCAMenuMaster master_type)
        {
            FCAServiceRetObject f = new FCAServiceRetObject(FCAServiceError.Error, "Error");

            f = this.CommonInfo.IsValid(master_type);
            if (f.ReturnCode != FCAServiceError.Success)
            {
                return f;
            }

            foreach (FCAWebExportBRCDetail dr in this.Detail)
            {
                f = dr.IsValid(master_type);

                // Error in the detail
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
