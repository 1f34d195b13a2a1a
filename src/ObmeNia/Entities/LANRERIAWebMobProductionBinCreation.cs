/*
 * Carries a bin-creation entry for a production order as a data contract: order references, the
 * bin number, the first item and format IDs, and the scanned units in Detail. The constructor
 * creates every member except the strings. SetDefaultValuesAndCleanData restores most of them
 * after deserialization, and CommonInfo supplies the shared transaction checks and control values.
 * IsValid reads CommonInfo and BinNo without null checks, so it should run after that cleanup.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionBinCreationInfo : TORLANIAWebClass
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
        public	LANRERIAMobileProdCartonNo BinNo;
        [DataMember]
        public	string FinishSerialNo;
            
        [DataMember]
		public	string m_FirstItemID;
		[DataMember]
		public	string BinFormatID;

        [DataMember]
        public	List<LANRERIAWebMobProductionBinCreationDetail> Detail;
	
	public LANRERIAWebMobProductionBinCreationInfo() 
	{
		ProdOrder = new IDName();
		ProdOrderDet = new IDName();
		ProdLineID = new IDName();
		ExecOrder = new IDName();
		BinNo = new LANRERIAMobileProdCartonNo();
        CommonInfo = new LANRERIAWebTransactionCommonInfo();
		Detail = new List<LANRERIAWebMobProductionBinCreationDetail>();
	}
		
	
    /// <summary>
    /// DataContractSerializer does not run constructors, so members missing from the payload arrive
    /// null. This re-creates each object member except Detail, then lets CommonInfo clean its own
    /// data.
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
        if (BinNo == null)
                BinNo = new LANRERIAMobileProdCartonNo();
        if (CommonInfo == null)
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            
        CommonInfo.SetDefaultValuesAndCleanData();
        
    }		



    /// <summary>
    /// Only CommonInfo contributes entries, so none of this class's own fields reach the returned
    /// dictionary.
    /// </summary>
    public Dictionary<LANRERIAControlNames, string> GetControlValues()
    {
        Dictionary<LANRERIAControlNames, string> retVal = new Dictionary<LANRERIAControlNames, string>();

        LANRERIAConvert.AppendControlDictionary(retVal, CommonInfo.GetControlValues());

        return retVal;
    }

        /// <summary>
        /// Checks run in order and the first failure is returned: CommonInfo's own result, then a
        /// blank combined bin number, then an empty Detail. For example, a whitespace-only
        /// CombinedVno fails even with ten detail rows.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject sro = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            sro = this.CommonInfo.IsValid(master_type);
            if (sro.ReturnCode != LANRERIAServiceError.Success)
            {
                return sro ;
            }

            if (string.IsNullOrWhiteSpace(this.BinNo.CombinedVno))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Bin no can not be left blank.");
            }

            // A null Detail is treated like an empty one, because SetDefaultValuesAndCleanData
            // does not restore it.
            if (this.Detail == null || this.Detail.Count == 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "InsertAtLeastOneRow");

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    
}
}
