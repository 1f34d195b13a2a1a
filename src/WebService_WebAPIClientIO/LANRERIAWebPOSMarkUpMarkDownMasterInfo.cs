/*
 * Records point-of-sale rate changes for a branch and brand over a validity period: a master with
 * common info and dates, plus detail rows naming an item, sub-item and UPC with a new sales rate.
 * SetDefaultValuesAndCleanData restores the common info and detail list after deserialization, and
 * IsValid then needs only a non-blank common name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region POSMarkUpMarkDown
    
    /// <summary>
    /// Each row carries its own ID and RowStatus alongside the item reference and SalesRate;
    /// Defective and Remark travel with the row.
    /// </summary>
    [DataContract]
    public class LANRERIAWebPOSMarkUpMarkDownDetailInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public IDName Item;

        [DataMember]
        public IDName SubItem;

        [DataMember]
        public IDName UPC;

        [DataMember]
        public double SalesRate;

        [DataMember]
        public string Remark;

        [DataMember]
        public string IDMark1;

        [DataMember]
        public bool Defective;

        [DataMember]
        public LANRERIARowStatus RowStatus;

        /// <summary>
        /// Item, SubItem and UPC start as empty IDName objects so their ids can be read directly.
        /// </summary>
        public LANRERIAWebPOSMarkUpMarkDownDetailInfo()
        {
            Item = new IDName();
            SubItem = new IDName();
            UPC = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebPOSMarkUpMarkDownMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public string Date;

        [DataMember]
        public string BranchID;

        [DataMember]
        public string ValidFrom;

        [DataMember]
        public string ValidUpto;

        [DataMember]
        public string BrandID;

        [DataMember]
        public List<LANRERIAWebPOSMarkUpMarkDownDetailInfo> Detail;
        public LANRERIAWebPOSMarkUpMarkDownMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Detail = new List<LANRERIAWebPOSMarkUpMarkDownDetailInfo>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Detail rows are not repaired, so a row received with a null Item keeps it.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null) { Detail = new List<LANRERIAWebPOSMarkUpMarkDownDetailInfo>(); }
        }

        /// <summary>
        /// Date, ValidFrom and ValidUpto are strings that are not checked here; only a blank
        /// CommonInfo.Name fails.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
