/*
 * Holds an item set as a serializable contract: the selected-item option, the owning campaign id,
 * and item rows carrying identifiers, point value, discount rate and value, and a free item.
 * Construction or SetDefaultValuesAndCleanData makes CommonInfo and ItemDetail non-null, after
 * which IsValid checks only the name. The InputFor methods pass CommonInfo on for numbering and
 * voucher authorization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemSetMasterItemDetail
    {
        [DataMember]
        public String ItemID;
        /// <summary>
        /// IsRequired = false is already the DataMember default, so these members deserialize
        /// exactly like the unmarked ones. A payload lacking any of them, marked or not, leaves
        /// that member at its default.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String ID;
        [DataMember(IsRequired = false)]
        public String ParentID;
        [DataMember(IsRequired = false)]
        public String Description;
        [DataMember(IsRequired = false)]
        public String Code;
        [DataMember(IsRequired = false)]
        public string Type;
        [DataMember]
        public double PointValue;
        [DataMember]
        public double DiscountRate;
        [DataMember]
        public double DiscountValue;
        [DataMember]
        public IDName FreeItem;
        /// <summary>
        /// FreeItem is created here so a new row never holds a null reference.
        /// </summary>
        public LANRERIAWebItemSetMasterItemDetail()
        {
            FreeItem = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebItemSetMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAItemSetSelectedItemOption SelectedItem;
        [DataMember]
        public String CampaignMasterID;
        [DataMember]
        public List<LANRERIAWebItemSetMasterItemDetail> ItemDetail;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        public LANRERIAWebItemSetMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();

            ItemDetail = new List<LANRERIAWebItemSetMasterItemDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
            if (ItemDetail == null)
                ItemDetail = new List<LANRERIAWebItemSetMasterItemDetail>();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        /// <summary>
        /// Only Department, Remark and the starting level are set; Project stays as the
        /// LANRERIAWebVoucherAuthorizationInfo constructor leaves it.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
