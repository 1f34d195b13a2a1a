/*
 * Carries a finishing-and-packaging entry for a production order. Parts scanned in this session
 * are kept in ScanNow, apart from those recorded before in AlreadyScanned. The shared CommonInfo
 * supplies narration, control values, voucher inputs and the first validation step, and the
 * entity's own check only demands a row in either list. SetDefaultValuesAndCleanData restores the
 * order references and CommonInfo after deserialization but leaves the two lists as they arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionFinishingAndPackaging : TORLANIAWebClass
	{
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember]
		public	IDName ProdOrder;
		[DataMember]
		public	IDName ProdOrderDet;
		[DataMember]
		public	IDName ProdLineID;
		[DataMember]
		public	IDName ExecOrder;
		[DataMember]
		public	string FinishSerialNo;

        [DataMember]
        public bool HandSetTransferToTRC;

		[DataMember]
		public	List<LANRERIAWebMobProductionFinishingAndPackagingDetail> ScanNow;
		[DataMember]
		public	List<LANRERIAWebMobProductionFinishingAndPackagingDetail> AlreadyScanned;
		
		
	
	public LANRERIAWebMobProductionFinishingAndPackaging() 
	{
		ProdOrder = new IDName();
		ProdOrderDet = new IDName();
		ProdLineID = new IDName();
		ExecOrder = new IDName();
        CommonInfo = new LANRERIAWebTransactionCommonInfo();
		ScanNow = new List<LANRERIAWebMobProductionFinishingAndPackagingDetail>();
		AlreadyScanned = new List<LANRERIAWebMobProductionFinishingAndPackagingDetail>();
	}
		
	
    /// <summary>
    /// Replaces object members that deserialization left null, since constructors are skipped, then
    /// has CommonInfo clean its own part. ScanNow and AlreadyScanned are not restored, and IsValid
    /// null-checks them itself.
    /// </summary>
    public void SetDefaultValuesAndCleanData()
    {
        if (ProdOrder == null)
				ProdOrder = new IDName();
        if (ProdOrderDet == null)
				ProdOrderDet = new IDName();
        if (ProdLineID == null)
				ProdLineID = new IDName();
        if (ExecOrder == null)
				ExecOrder = new IDName();
        if (CommonInfo == null)
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            
        CommonInfo.SetDefaultValuesAndCleanData();
        
    }		



    public Dictionary<LANRERIAControlNames, string> GetControlValues()
    {
        Dictionary<LANRERIAControlNames, string> retVal = new Dictionary<LANRERIAControlNames, string>();

        LANRERIAConvert.AppendControlDictionary(retVal, CommonInfo.GetControlValues());

        return retVal;
    }
		/// <summary>
		/// An empty txtCashBankLedger value is added before CommonInfo composes the narration from
		/// the numbering config and the default pattern.
		/// </summary>
		public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> narrationValues = new Dictionary<LANRERIANarrationOption, string>();
            narrationValues.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, narrationValues);
        }

        /// <summary>
        /// Returns CommonInfo's failure unchanged if there is one; otherwise it fails only when
        /// both lists are null or empty. For example, an empty ScanNow with three AlreadyScanned
        /// rows passes, and two empty lists give "No Row To Save".
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject sro = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            sro = this.CommonInfo.IsValid(master_type);
            if (sro.ReturnCode != LANRERIAServiceError.Success)
            {
                return sro;
            }

            if((this.ScanNow == null || this.ScanNow.Count <= 0) && (this.AlreadyScanned == null || this.AlreadyScanned.Count <= 0)) return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "No Row To Save");

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Department and Project are filled through nested initializers, which assign into
            // existing objects, so the constructor must have created them. currentLevel is set to
            // 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }
        
public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    
}
}
