/*
 * Holds a promotion as a serializable contract linked to a campaign through CampaignMasterID. It
 * carries a criterion and offer type, a value and offer, day settings, a count, a free item, and
 * slab rows each with a value range, an offer and a free item. The constructor and
 * SetDefaultValuesAndCleanData keep CommonInfo, FreeItem and SlabDetail non-null. IsValid checks
 * only the name, and the InputFor methods pass CommonInfo on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebPromotionMasterSlabDetail
    {
        [DataMember]
        public String ID;
        [DataMember]
        public double FromValue;
        [DataMember]
        public double ToValue;
        [DataMember]
        public double Offer;
        [DataMember]
        public IDName FreeItem;
        /// <summary>
        /// FreeItem is created here so a new slab row never holds a null reference. ToValue is not
        /// checked against FromValue anywhere in this file.
        /// </summary>
        public LANRERIAWebPromotionMasterSlabDetail()
        {
            FreeItem = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebPromotionMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public String CampaignMasterID;
        [DataMember]
        public LANRERIAPromoCondition CriterionType;
        [DataMember]
        public LANRERIAPromoOffer OfferType;
        [DataMember]
        public double Value;
        [DataMember]
        public double Offer;
        [DataMember]
        public int ValidFromDays;
        [DataMember]
        public int ValidUptoDays;
        [DataMember]
        public int GapDays;
        [DataMember]
        public int Nos;
        [DataMember]
        public IDName FreeItem;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public List<LANRERIAWebPromotionMasterSlabDetail> SlabDetail;
        public LANRERIAWebPromotionMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            FreeItem = new IDName();
            SlabDetail = new List<LANRERIAWebPromotionMasterSlabDetail>();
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
            // The header's FreeItem is restored separately from the slab rows, whose own FreeItem
            // values are left as they are.
            if (FreeItem == null)
                FreeItem = new IDName();
            if (SlabDetail == null)
                SlabDetail = new List<LANRERIAWebPromotionMasterSlabDetail>();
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

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Project is not set, so it stays as the LANRERIAWebVoucherAuthorizationInfo
            // constructor leaves it. Department is assigned into the existing object.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
