/*
 * Holds one IMEI and serial-number burning request for a handset, with a detail block from the
 * caller and a detail block of the same shape for the result. A constructed instance already has
 * its nested objects allocated. The data-contract serializer does not run constructors, so
 * SetDefaultValuesAndCleanData must run before anything reads CommonInfo. IsValid checks the
 * shared transaction header before the burning fields. The InputFor_ methods pass that same
 * CommonInfo to voucher numbering, authorization and exception lookup.
 */
using System.Collections.Generic;
namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionIMEIAndSerialNoBurninginfo : TORLANIAWebClass
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName ProdOrder;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName ProdOrderDet;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName ProdLine;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IDName ExecOrder;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinishItemSerialNo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMEINo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIADataOption IMEDataOption;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIACheckingStatus Result;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineID;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TransferToTRC;
        
        /// <summary>
        /// Values supplied by the caller; IsValid reads only IMEI1 from this block.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebMobProductionIMEIAndSerialnoBurningDetail InputInfo;

        /// <summary>
        /// Same shape as InputInfo; no method in this class reads it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LANRERIAWebMobProductionIMEIAndSerialnoBurningDetail ResultInfo;

        /// <summary>
        /// Allocates every nested reference so a new request can be filled in without null checks;
        /// the string, enum and bool members keep their default values.
        /// </summary>
        public LANRERIAWebMobProductionIMEIAndSerialNoBurninginfo()
        {
            this.ProdOrder = new IDName();
            this.ProdOrderDet = new IDName();
            this.ProdLine = new IDName();
            this.ExecOrder = new IDName();
            this.CommonInfo = new LANRERIAWebTransactionCommonInfo();
            this.InputInfo = new LANRERIAWebMobProductionIMEIAndSerialnoBurningDetail();
            this.ResultInfo = new LANRERIAWebMobProductionIMEIAndSerialnoBurningDetail();
        }

        /// <summary>
        /// Replaces null IDName members and a null CommonInfo with empty instances, then lets
        /// CommonInfo clean itself; InputInfo and ResultInfo are left as they arrived.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.ProdOrder == null) { this.ProdOrder = new IDName(); }
            if (this.ProdOrderDet == null) { this.ProdOrderDet = new IDName(); }
            if (this.ProdLine == null) { this.ProdLine = new IDName(); }
            if (this.ExecOrder == null) { this.ExecOrder = new IDName(); }


            if (this.CommonInfo == null) { this.CommonInfo = new LANRERIAWebTransactionCommonInfo(); }
            this.CommonInfo.SetDefaultValuesAndCleanData();

        }
        /// <summary>
        /// Only the shared header contributes control values, so the result is CommonInfo's
        /// controls merged into an empty dictionary.
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            Dictionary<LANRERIAControlNames, string> dctValues = new Dictionary<LANRERIAControlNames, string>();

            LANRERIAConvert.AppendControlDictionary(dctValues, CommonInfo.GetControlValues());

            return dctValues;
        }
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> control = new Dictionary<LANRERIANarrationOption, string>();
            // This transaction passes just this one narration option, with an empty value.
            control.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, control);
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");


            // The header check runs first and its failure is returned unchanged, so a header error
            // hides any burning-field error.
            ret = CommonInfo.IsValid(master_type);
            if (ret.ReturnCode != LANRERIAServiceError.Success) return ret;


            if (string.IsNullOrWhiteSpace(FinishItemSerialNo)) return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Item Serial no can not be left blank");

            // Example: TransferToTRC true with a blank IMEI1 passes, while TransferToTRC false
            // with a whitespace-only IMEI1 fails. InputInfo is dereferenced here, so it must not
            // be null.
            if (!this.TransferToTRC &&  string.IsNullOrWhiteSpace(this.InputInfo.IMEI1)) return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Input IMEI1 can not be left blank");


            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");

        }
        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(CommonInfo);
        }
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The nested initializers set id on the Department and Project objects the constructor
            // already holds instead of assigning new ones. Authorization starts at level 1 with an
            // empty remark.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo) { Department = { id = ""}, Project = { id = ""}, Remark = "", currentLevel = 1 };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(CommonInfo);
        }
    }

    /// <summary>
    /// Flag and value strings for one burning pass; the empty constructor leaves every field null
    /// until the caller or the serializer sets it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAWebMobProductionIMEIAndSerialnoBurningDetail
    {

        [System.Runtime.Serialization.DataMemberAttribute()] public string BTFlag;
        [System.Runtime.Serialization.DataMemberAttribute()] public string FTFlag;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ANTFlag;
        [System.Runtime.Serialization.DataMemberAttribute()] public string CITFlag;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SNFlag;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CSNFlag;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BT;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WIFI;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMEI1;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMEI2;

        [System.Runtime.Serialization.DataMemberAttribute()] public string IMEI3;
        [System.Runtime.Serialization.DataMemberAttribute()] public string IMEI4;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NetLabel;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SoftwareVersion;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress;


        public LANRERIAWebMobProductionIMEIAndSerialnoBurningDetail()
        {
            
        }
    }
}
