/*
 * Represents a cash discount master: the shared master fields, a code, the discount basis and a
 * list of detail rows. The constructor and SetDefaultValuesAndCleanData keep CommonInfo and Detail
 * non-null, and CommonInfo is cleaned only after it exists. IsValid accepts any content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCashDiscountMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public string Code;
        [DataMember]
        public LANRERIACashDiscountOn DiscountOn;

       
        [DataMember]
        public List<LANRERIAWebCashDiscountDetail> Detail;

        public LANRERIAWebCashDiscountMasterInfo()
        {
            this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.Detail = new List<LANRERIAWebCashDiscountDetail>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Only a null Detail list is replaced. Rows already in the list are not cleaned one by
        /// one.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null)
                this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();

            if (this.Detail == null)
                this.Detail = new List<LANRERIAWebCashDiscountDetail>();
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
