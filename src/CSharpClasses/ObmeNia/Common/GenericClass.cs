/*
 * Holds the data shapes used for promotion handling. The input record carries voucher context
 * (type, promo code, voucher id and date, branch, brand, loyalty card type) with the item lines to
 * price. The output record returns item lines plus free-item entries. A campaign owns a list of
 * promotions, each promotion owns a list of detail rows, and clsPromotionInfo ties a line to one
 * campaign and promotion. Only the input and output records carry DataContract attributes; the
 * campaign classes are plain field holders, and their lists stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAPromotion_OutpuInfo
    {
        [DataMember()]
        public List<LANRERIAWebDocItemDetail> ItemDetail;

        [DataMember()]
        public List<FreeBeeInfo> FreeBeeDetail;

        /// <summary>
        /// Both lists start empty so callers can add entries or serialize a fresh instance without
        /// null checks.
        /// </summary>
        public LANRERIAPromotion_OutpuInfo()
        {
            ItemDetail = new List<LANRERIAWebDocItemDetail>();
            FreeBeeDetail = new List<FreeBeeInfo>();
        }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class LANRERIAPromotion_InputInfo
    {
        [DataMember()]
        public LANRERIAMenuMaster VType;

        [DataMember()]
        public string PromoCode;

        [DataMember()]
        public string VoucherID;

        [DataMember()]
        public string VoucherDate;

        [DataMember()]
        public string BranchID;

        [DataMember()]
        public string BrandID;

        [DataMember()]
        public string LoyalityCardTypeID;

        [DataMember()]
        public List<LANRERIAWebDocItemDetail> ItemDetail;

        /// <summary>
        /// ItemDetail starts empty; VType and the string fields stay at their defaults until the
        /// caller fills them.
        /// </summary>
        public LANRERIAPromotion_InputInfo()
        {
            ItemDetail = new List<LANRERIAWebDocItemDetail>();
        }
    }


    public class clsCampaign
    {
        #region Attributes
        public string Name = string.Empty;
        public string Code = string.Empty;
        public string Description = string.Empty;
        /// <summary>
        /// Priority defaults to All, so a campaign built without setting it keeps that value.
        /// </summary>
        public LANRERIAPromotionPriority Priority = LANRERIAPromotionPriority.All;
        public bool RunOnMarkDown;
        public LANRERIACampaignType CampaignType;
        public List<clsPromotion> Promotions;
        #endregion
    }

    public class clsPromotion
    {
        #region Attributes

        public Guid CampaignID = Guid.Empty;
        public Guid PromotedItemID = Guid.Empty;
        public Guid PromotionID = Guid.Empty;
        public Guid DiscountedItemID = Guid.Empty;
        /// <summary>
        /// Condition and Offer fall back to NoCondition and AmountDiscountOnAllItems when the
        /// creator does not set them.
        /// </summary>
        public LANRERIAPromoCondition Condition = LANRERIAPromoCondition.NoCondition;
        public LANRERIAPromoOffer Offer = LANRERIAPromoOffer.AmountDiscountOnAllItems;
        /// <summary>
        /// PromotionDetails and dsItemWiseFreeItem are not created here, so they are null on a new
        /// instance.
        /// </summary>
        public List<clsPromotionDetail> PromotionDetails;
        public System.Data.DataSet dsItemWiseFreeItem;
        #endregion
    }

    public class clsPromotionDetail
    {
        #region Attributes
        public double UptoValue;
        public double OfferValue;
        public int ValidFromDays;
        public int ValidUptoDays;
        public int GapDays;
        public int Nos;
        public Guid FreeItemID = Guid.Empty;
        #endregion
    }


    public class clsPromotionInfo
    {
        #region Attributes
        public Guid CampaignID = Guid.Empty;
        public Guid PromotionID = Guid.Empty;
        public int PromotedDiscounted;
        #endregion

        #region Methods
        /// <summary>
        /// Builds a new instance by converting this one to JSON and back through LANRERIAConvert;
        /// the as cast yields null if the conversion returns anything other than clsPromotionInfo.
        /// </summary>
        public clsPromotionInfo Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(clsPromotionInfo), LANRERIAConvert.ClassToJson(this)) as clsPromotionInfo;
        }
        #endregion
    }
}
