/*
 * Holds a campaign as a serializable contract with a description, date and time window, seven
 * weekday switches, a priority and a type. It also carries id strings for stores, card types and
 * brands, and detail rows linking a promotion item, a promotion and a discounted item with a row
 * status. SetDefaultValuesAndCleanData restores a null CommonInfo or Detail and must run before
 * IsValid, which reads CommonInfo.Name directly. IsValid checks in a fixed order and returns the
 * first failure. The InputFor methods pass CommonInfo on for numbering and voucher authorization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebCampaignDetailInfo
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName PromotionItem;
        [DataMember]
        public IDName Promotion;
        [DataMember]
        public IDName DiscountedItem;
        [DataMember]
        public LANRERIARowStatus RowStatus;
        /// <summary>
        /// All three IDName members are created here so a new row never holds a null reference.
        /// </summary>
        public LANRERIAWebCampaignDetailInfo()
        {
            PromotionItem = new IDName();
            Promotion = new IDName();
            DiscountedItem = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebCampaignMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public String Description;
        [DataMember]
        public String FromDate;
        [DataMember]
        public String ToDate;
        [DataMember]
        public String FromTime;
        [DataMember]
        public String ToTime;
        [DataMember]
        public bool MarkDown;
        [DataMember]
        public LANRERIAPromotionPriority PromotionPriority;
        [DataMember]
        public String Dated;
        [DataMember]
        public bool CardTypeApplicable;
        [DataMember]
        public LANRERIACampaignType CampaignType;
        [DataMember]
        public bool SunOn;
        [DataMember]
        public bool MonOn;
        [DataMember]
        public bool TueOn;
        [DataMember]
        public bool WedOn;
        [DataMember]
        public bool ThuOn;
        [DataMember]
        public bool FriOn;
        [DataMember]
        public bool SatOn;
        [DataMember]
        public String StoreIDs;
        [DataMember]
        public String CardTypeIDs;
        [DataMember]
        public String BrandIDs;
        [DataMember]
        public List<LANRERIAWebCampaignDetailInfo> Detail;
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;
        public LANRERIAWebCampaignMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();

            Detail = new List<LANRERIAWebCampaignDetailInfo>();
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
            if (Detail == null)
                Detail = new List<LANRERIAWebCampaignDetailInfo>();
        }

        /// <summary>
        /// Checks run in the order name, date range, time range, weekdays, and only the first
        /// failure is returned. For example, a blank name together with FromDate after ToDate
        /// reports only the blank name.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            if (String.IsNullOrWhiteSpace(CommonInfo.Name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            // Both dates pass through LANRERIAConvert.ToDateTimeFromString before a strict
            // greater-than, so equal dates pass and a single-day campaign is allowed.
            if (LANRERIAConvert.ToDateTimeFromString(this.FromDate) > LANRERIAConvert.ToDateTimeFromString(this.ToDate))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue(
                            "", "MsgFromDateCanNotBeGreaterTodate", StringType.Message.ToString()),
                            LANRERIASubErrorCode.From_Date_Cannot_be_Greater_Than_Todate);
            // Times are compared on their own, separately from the dates, with a strict
            // greater-than. Equal start and end times pass, while a start that converts later than
            // its end is rejected even when the dates span several days.
            if (LANRERIAConvert.ToDateTimeFromString(this.FromTime) > LANRERIAConvert.ToDateTimeFromString(this.ToTime))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgInvalidTime",
                            StringType.Message.ToString()),
                            LANRERIASubErrorCode.Invaid_Time);
            // At least one of the seven weekday flags must be set; a campaign with all seven false
            // fails here.
            if (!SunOn && !MonOn && !TueOn && !WedOn && !ThuOn && !FriOn && !SatOn)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, LANRERIAResourceUtility.GetStringValue("", "MsgAtleastOneDaysMustBeAllowed",
                            StringType.Message.ToString()),
                            LANRERIASubErrorCode.Aleast_One_day_must_be_allowed);

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }

        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return CommonInfo.InputFor_GetMasterNumber();
        }

        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            // Unlike the brokerage template, Project is not set, so it stays as the constructor
            // leaves it. Department is assigned into the existing object rather than replaced.
            return new LANRERIAWebVoucherAuthorizationInfo(CommonInfo)
            {
                Department = { id = "" },
                Remark = "",
                currentLevel = 1
            };
        }
    }
}
