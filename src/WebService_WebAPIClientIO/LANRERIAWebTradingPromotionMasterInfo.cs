/*
 * Describes a trading promotion for a period: what it covers (item set, areas, party types,
 * branches, divisions), how incentive is measured and reduced from bills, and a list of amount
 * thresholds with their incentive. The master keeps its own Name besides CommonInfo, and IsValid
 * checks that Name rather than CommonInfo.Name. SetDefaultValuesAndCleanData restores CommonInfo,
 * Detail and SchemeItem, which the constructor also creates.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region TradingPromotion

    /// <summary>
    /// Pairs an UptoAmount threshold with an Incentive; the order of the list is not checked here.
    /// </summary>
    [DataContract]
    public class LANRERIAWebTradingPromotionDetailInfo
    {
        [DataMember]
        public string ID;

        [DataMember]
        public double UptoAmount;

        [DataMember]
        public double Incentive;

        public LANRERIAWebTradingPromotionDetailInfo()
        {
           
        }
    }

    [DataContract]
    public class LANRERIAWebTradingPromotionMasterInfo : TORLANIAWebClass
    {
        /// <summary>
        /// Separate from CommonInfo.Name; this is the field IsValid tests.
        /// </summary>
        [DataMember]
        public string Name;

        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public string Date;

        [DataMember]
        public LANRERIAPromotionFor PromotionFor;

        [DataMember]
        public string PeriodFrom;

        [DataMember]
        public string PeriodTo;

        [DataMember]
        public string ItemSetID;

        [DataMember]
        public LANRERIAPromotionType PromotionType;

        /// <summary>
        /// May be left out of incoming data; being an enum it then holds the member whose value is
        /// 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LANRERIAItemSetSelectedItemOption ItemType;

        [DataMember]
        public LANRERIAIncentiveTerms IncentiveTerms;

        [DataMember]
        public LANRERIAPromotionAmountType AmountType;

        [DataMember]
        public LANRERIAPromotionQuantityType QuantityType;

        [DataMember]
        public string AreaIDs;

        [DataMember]
        public bool ConsiderReturn;

        [DataMember]
        public bool ConsiderShortSupply;

        [DataMember]
        public LANRERIAPromotionReduceBillComponent ReduceBillDiscount;

        [DataMember]
        public IDName SchemeItem;

        [DataMember]
        public string PartyTypeIDs;

        [DataMember]
        public string BranchIDs;

        [DataMember]
        public string DivisionIDs;

        [DataMember]
        public List<LANRERIAWebTradingPromotionDetailInfo> Detail;
        public LANRERIAWebTradingPromotionMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            Detail = new List<LANRERIAWebTradingPromotionDetailInfo>();
            SchemeItem = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (Detail == null) { Detail = new List<LANRERIAWebTradingPromotionDetailInfo>(); }
            // SchemeItem is repaired like the lists, so its id can be read after this call.
            if (SchemeItem == null) { SchemeItem = new IDName(); }
        }

        /// <summary>
        /// A blank CommonInfo.Name does not fail here while Name is set; period strings and detail
        /// tiers are not checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(this.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
