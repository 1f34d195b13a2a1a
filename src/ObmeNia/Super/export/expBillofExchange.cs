namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class FCAWebExportBillofExchange : TORLANIAWebClass
    {
        [DataMember]
        public FCAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public string ShippingDetail;

        [DataMember]
        public string ShippingDetailIDs;

        [DataMember]
        public string ComapanyName;

        [DataMember]
        public string BuyerName;

        [DataMember]
        public string BuyerAddress;

        [DataMember]
        public string LcDetails;

        [DataMember]
        public IDName Currency;

        [DataMember]
        public double Amount;

        [DataMember]
        public string IncoTerms;

        [DataMember]
        public string PayTerms;

        [DataMember]
        public string OBankName;

        [DataMember]
        public string OBankAddress;

        [DataMember]
        public string OBankName1;

        [DataMember]
        public string OBankAddress1;

        [DataMember]
        public string OBankName2;

        [DataMember]
        public string OBankAddress2;

        [DataMember]
        public string AtSight;

        [DataMember]
        public string SightDraft1;

        [DataMember]
        public string SightDraft2;

        [DataMember]
        public string Place;

        public FCAWebExportBillofExchange()
        {
            this.Currency = new IDName();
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

            if (this.Currency == null)
            {
                this.Currency = new IDName();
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
