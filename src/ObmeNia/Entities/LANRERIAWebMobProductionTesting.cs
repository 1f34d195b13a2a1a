/*
 * Records one test step for a serial number on a production line: the test case, its result, an
 * SFG issue flag, sequence and completion markers, a file reference and detail rows.
 * SetDefaultValuesAndCleanData restores every object member and re-creates Detail if it is absent.
 * It then has each row clean itself. Validation relies only on CommonInfo, and narration, control
 * values and voucher inputs also come from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
	public class LANRERIAWebMobProductionTesting : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;
		[DataMember]
		public	IDName ProdOrder;
		[DataMember]
		public	IDName ProdOrderDet;
		[DataMember]
		public	IDName ProdLine;
		[DataMember]
		public	IDName ExecOrder;
		[DataMember]
		public	string SerialNo;
		[DataMember]
		public	IDName TestCase;
		[DataMember]
		public	LANRERIACheckingStatus m_Result;
		
        [DataMember]
		public	LANRERIAYesNo m_SFGIssue;
		
        [DataMember]
		public	int Sequence;
		[DataMember]
		public	int ProcessComplete;
		[DataMember]
		public	string hlkFile;
		[DataMember]
		public List<LANRERIAWebMobProductionTestingDetail> Detail;
		
	public LANRERIAWebMobProductionTesting() 
	{
		ProdOrder = new IDName();
		ProdOrderDet = new IDName();
		ProdLine = new IDName();
		ExecOrder = new IDName();
		TestCase = new IDName();
        CommonInfo = new LANRERIAWebTransactionCommonInfo();
        Detail = new List<LANRERIAWebMobProductionTestingDetail>();
	}

 
    /// <summary>
    /// Deserialization skips constructors, so every object member is rebuilt here if null.
    /// CommonInfo is created before its own cleanup runs.
    /// </summary>
    public void SetDefaultValuesAndCleanData()
    {
        if (ProdOrder == null)
				ProdOrder = new IDName();
        if (ProdOrderDet == null)
				ProdOrderDet = new IDName();
        if (ProdLine == null)
				ProdLine = new IDName();
        if (ExecOrder == null)
				ExecOrder = new IDName();
        if (TestCase == null)
				TestCase = new IDName();
        if (CommonInfo == null)
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            
        CommonInfo.SetDefaultValuesAndCleanData();
        // Detail must be non-null before the loop below. The loop also needs every element to be
        // non-null, because each one is called directly.
        if (Detail == null)
            Detail = new List<LANRERIAWebMobProductionTestingDetail>();
        
        foreach(LANRERIAWebMobProductionTestingDetail d in Detail)
        {
            d.SetDefaultValuesAndCleanData();
                    
        }
    }		



    public Dictionary<LANRERIAControlNames, string> GetControlValues()
    {
        Dictionary<LANRERIAControlNames, string> retVal = new Dictionary<LANRERIAControlNames, string>();

        LANRERIAConvert.AppendControlDictionary(retVal, CommonInfo.GetControlValues());

        return retVal;
    }
		/// <summary>
		/// An empty txtCashBankLedger value is passed so that CommonInfo builds the narration from
		/// the numbering config and the default pattern.
		/// </summary>
		public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> narrationValues = new Dictionary<LANRERIANarrationOption, string>();
            narrationValues.Add(LANRERIANarrationOption.txtCashBankLedger, "");
            return this.CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, narrationValues);
        }

        /// <summary>
        /// Only CommonInfo is checked, so an entry with a blank SerialNo or no detail rows still
        /// passes when the shared data is valid.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject sro = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            sro = this.CommonInfo.IsValid(master_type);
            if (sro.ReturnCode != LANRERIAServiceError.Success)
            {
                return sro;
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetVoucherNumber InputFor_GetVoucherNumber()
        {
            return new LANRERIAInputFor_GetVoucherNumber(this.CommonInfo);
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // The nested initializers assign into existing Department and Project objects rather
            // than creating them, and currentLevel is set to 1.
            return new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo) { Department = { id = "" }, Project = { id = "" }, Remark = "", currentLevel = 1 };
        }

        public LANRERIAInputFor_GetVoucherException InputFor_GetVoucherException()
        {
            return new LANRERIAInputFor_GetVoucherException(this.CommonInfo);
        }
    
}
}
