namespace ObmeNia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class FCAWebExportCoveringLetter : TORLANIAWebClass
    {
        [DataMember]
        public FCAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public string InvoiceNo;

        [DataMember]
        public string InvoiceIDs;

        [DataMember]
        public string DocSubDate;

        [DataMember]
        public string CompanyName;

        [DataMember]
        public string Attend_Department;

        [DataMember]
        public string DocumentEncl;

        [DataMember]
        public IDName BankName;

        [DataMember]
        public string BankAddress;

        [DataMember]
        public IDName BuyerName;

        [DataMember]
        public string Subject;

        [DataMember]
        public string Remarks;

        [DataMember]
        public string Notes;

        public FCAWebExportCoveringLetter()
        {
            this.BankName = new IDName();
            this.BuyerName = new IDName();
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
        }

        public Dictionary<FCAControlNames, string> GetControlValues()
        {
            Dictionary<FCAControlNames, string> d = new Dictionary<FCAControlNames, string>();
            FCAConvert.AppendControlDictionary(d, this.CommonInfo.GetControlValues());
            return d;
        }
        #endregion

        public FCAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new FCAInputFor_GetVoucherException(this.CommonInfo);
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
