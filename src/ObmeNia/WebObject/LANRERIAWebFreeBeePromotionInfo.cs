/*
 * Defines a free-item promotion master. It holds a validity window given as date strings and
 * optional restrictions by party category, price category, branch or party, each a flag plus an ID
 * string. It also holds a promotion quantity and option, and two item lists: the items that
 * trigger the offer and the items given free. IsValid parses the dates, checks their order, checks
 * that the quantity and both lists are present, and requires IDs for each enabled restriction,
 * returning the first failure it finds. Numbering and authorization data are derived from
 * CommonInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebFreeBeePromotionInfo : TORLANIAWebClass
    {
        #region Structure
        [DataMember] public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember] public string Description;
        /// <summary>
        /// Kept as strings. IsValid treats any value that LANRERIAConvert turns into DBMinimumDate
        /// as missing.
        /// </summary>
        [DataMember] public string EffectiveFrom;
        [DataMember] public string ValidUpTo;

        /// <summary>
        /// Each Specific flag pairs with the IDs string after it. IsValid requires that string to
        /// be non-blank only when the flag is set.
        /// </summary>
        [DataMember] public bool PartyCategorySpecific;
        [DataMember] public string PartyCategoryIDs;

        [DataMember] public bool PriceCategorySpecific;
        [DataMember] public string PriceCategoryIDs;

        [DataMember] public bool BranchSpecific;
        [DataMember] public string BranchIDs;

        [DataMember] public bool PartySpecific;
        [DataMember] public string PartyIDs;

        [DataMember] public bool Inactive;

        /// <summary>
        /// The trailing note lists the options as fixed, multiplier and multiple of full printed
        /// quantity; this class does not check the value against PromotionQty.
        /// </summary>
        [DataMember] public LANRERIAFreeBeePromotionQtyOption PromotionType;//Fixed,Multipler,Multiple of Full Printed Qty
        [DataMember] public double PromotionQty;
        [DataMember] public List<LANRERIAWebDocItemDetail> PromotedItemDetail;
        [DataMember] public List<LANRERIAWebDocItemDetail> FreeItemDetail;

        public LANRERIAWebFreeBeePromotionInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();

            PromotedItemDetail = new List<LANRERIAWebDocItemDetail>();
            FreeItemDetail = new List<LANRERIAWebDocItemDetail>();
        }
        #endregion Structure

        /// <summary>
        /// Replaces null references with empty objects so IsValid and the CommonInfo-based methods
        /// can dereference them.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.CommonInfo == null) this.CommonInfo = new LANRERIAWebMasterCommonInfo();
            this.CommonInfo.SetDefaultValuesAndCleanData();
            if (this.PromotedItemDetail == null) this.PromotedItemDetail = new List<LANRERIAWebDocItemDetail>();
            if (this.FreeItemDetail == null) this.FreeItemDetail = new List<LANRERIAWebDocItemDetail>();
        }
        /// <summary>
        /// Sets CommonInfo.MasterType before any check, so the assignment stays even when
        /// validation fails, and CommonInfo must be non-null. The checks run in a fixed order, the
        /// first failure returns, and every failure uses InvalidInput.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            this.CommonInfo.MasterType = master_type;
            if (string.IsNullOrWhiteSpace(this.Description))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Description cannot be left blank");
            }

            DateTime dtEffectiveFrom = LANRERIAConvert.ToDateTimeFromString(EffectiveFrom);
            if (dtEffectiveFrom == LANRERIAConvert.DBMinimumDate)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Effective From cannot be left blank");
            }

            DateTime dtValidUpTo = LANRERIAConvert.ToDateTimeFromString(ValidUpTo);
            if (dtValidUpTo == LANRERIAConvert.DBMinimumDate)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Valid UpTo cannot be left blank");
            }
            
            // The window must be strictly increasing, so an UpTo equal to EffectiveFrom fails, as
            // does an UpTo before it.
            if (dtEffectiveFrom >= dtValidUpTo)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Valid UpTo should  be greater than EffectiveFrom");
            }
            // Only exactly zero is rejected; a negative quantity passes this check.
            if (this.PromotionQty == 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput, "Promoted Qty Cannot be zero");
            }

            // Both item-list checks share the Atleast_One_Detail_Info_Require sub-code, so callers
            // can tell them apart only by the message text.
            if (this.PromotedItemDetail == null || this.PromotedItemDetail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput,
                                "Select atleast one PromotedItemDetail ", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }

            if (this.FreeItemDetail == null || this.FreeItemDetail.Count <= 0)
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput,
                                "Select atleast one FreeItemDetail", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);
            }

            // The restrictions are checked in the order party category, party, price category,
            // branch, which differs from the field order, and only the first missing selection is
            // reported.
            if (this.PartyCategorySpecific && string.IsNullOrWhiteSpace(this.PartyCategoryIDs))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput,
                               "Select at least one Party Category");
            }
            if (this.PartySpecific && string.IsNullOrWhiteSpace(this.PartyIDs))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput,
                               "Select at least one Party");
            }
            if (this.PriceCategorySpecific && string.IsNullOrWhiteSpace(this.PriceCategoryIDs))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput,
                               "Select at least one Price Category");
            }
            if (this.BranchSpecific && string.IsNullOrWhiteSpace(this.BranchIDs))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.InvalidInput,
                               "Select at least one Branch");
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return this.CommonInfo.GetControlValues();
        }
        public LANRERIAInputFor_GetMasterNumber InputFor_GetMasterNumber()
        {
            return this.CommonInfo.InputFor_GetMasterNumber();
        }
        /// <summary>
        /// Seeds the record from CommonInfo, clears Department, Project and Remark, and starts at
        /// level 1; no party or godown is copied for this master.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo InputFor_VoucherAuthorizationInfo()
        {
            LANRERIAWebVoucherAuthorizationInfo temp = new LANRERIAWebVoucherAuthorizationInfo(this.CommonInfo);
            temp.Department.id = "";
            temp.Project.id = "";
            temp.Remark = "";
            temp.currentLevel = 1;
            return temp;
        }
        
    }
}
