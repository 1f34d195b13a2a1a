/*
 * Holds a loyalty card as a serializable contract with a point system, rounding, validity, brand
 * and store id strings, a nested points-and-discount block and a list of excluded periods. The
 * nested block holds flat earn and redeem settings, item-wise discount options and amount slabs
 * keyed by card type id. It has its own cleanup and IsValid. The outer
 * SetDefaultValuesAndCleanData cascades into the nested block, but the outer IsValid checks only
 * the name and does not call the nested IsValid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    /// <summary>
    /// Nothing in this file checks that FromAmount is below ToAmount or that rows for one
    /// CardTypeID do not overlap.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLoyaltyCardMasterSlabDetail
    {
        [DataMember]
        public String CardTypeID;
        [DataMember]
        public double FromAmount;
        [DataMember]
        public double ToAmount;
        [DataMember]
        public double PerAmount;
        [DataMember]
        public double PointsEarn;
    }

    [DataContract]
    public class LANRERIAWebLoyaltyCardMasterExclusionDetail
    {
        [DataMember]
        public String FromPeriod;
        [DataMember]
        public String ToPeriod;

    }

    /// <summary>
    /// This class carries no CommonInfo and so has no InputFor methods; it is reached through the
    /// card's PointsAndDiscountInfo member.
    /// </summary>
    [DataContract]
    public class LANRERIAWebLoyaltyCardMasterPointsAndDiscountInfo : TORLANIAWebClass
    {
        [DataMember]
        public double PerAmontFlat;
        [DataMember]
        public double PointsEarnFlat;
        [DataMember]
        public double PerPoints;
        [DataMember]
        public double RedeemAmount;
        [DataMember]
        public bool ItemWiseCardDiscount;
        [DataMember]
        public IDName ItemSet;
        [DataMember]
        public double CardDiscount;
        [DataMember]
        public double BirthSpecialDiscount;
        [DataMember]
        public double AnniversarySpecialDiscount;
        [DataMember]
        public List<LANRERIAWebLoyaltyCardMasterSlabDetail> SlabDetail;
        public LANRERIAWebLoyaltyCardMasterPointsAndDiscountInfo()
        {
            ItemSet = new IDName();
            SlabDetail = new List<LANRERIAWebLoyaltyCardMasterSlabDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Restores only ItemSet and SlabDetail. The outer card's cleanup calls it after making
        /// sure this block exists.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (ItemSet == null)
                ItemSet = new IDName();
            if (SlabDetail == null)
                SlabDetail = new List<LANRERIAWebLoyaltyCardMasterSlabDetail>();
        }

        /// <summary>
        /// Always returns success; no field of this block is checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    [DataContract]
    public class LANRERIAWebLoyaltyCardMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        [DataMember]
        public LANRERIACardPointSystem PointSystem;
        [DataMember]
        public LANRERIACardPointsRound PointsRound;
        [DataMember]
        public String ValidUpto;
        [DataMember]
        public String BrandIDs;
        [DataMember]
        public String StoreIDs;
        [DataMember]
        public LANRERIAWebLoyaltyCardMasterPointsAndDiscountInfo PointsAndDiscountInfo;
        [DataMember]
        public List<LANRERIAWebLoyaltyCardMasterExclusionDetail> ExclusionDetail;
        public LANRERIAWebLoyaltyCardMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            PointsAndDiscountInfo = new LANRERIAWebLoyaltyCardMasterPointsAndDiscountInfo();
            ExclusionDetail = new List<LANRERIAWebLoyaltyCardMasterExclusionDetail>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// PointsAndDiscountInfo is re-created when null before its own cleanup runs; without that
        /// step, the nested call would throw.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null)
                CommonInfo = new LANRERIAWebMasterCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();
            if (PointsAndDiscountInfo == null)
                PointsAndDiscountInfo = new LANRERIAWebLoyaltyCardMasterPointsAndDiscountInfo();
            PointsAndDiscountInfo.SetDefaultValuesAndCleanData();
            if (ExclusionDetail == null)
                ExclusionDetail = new List<LANRERIAWebLoyaltyCardMasterExclusionDetail>();
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // PointsAndDiscountInfo.IsValid is not called here, so rules added there do not affect
            // this result.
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
            // Department and Project are assigned into the objects the
            // LANRERIAWebVoucherAuthorizationInfo constructor supplies, and the level starts at 1.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Project = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
