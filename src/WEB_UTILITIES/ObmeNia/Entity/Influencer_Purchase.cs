/*
 * Models an influencer's purchase claim, made of a stockist, a date, a brand and item lines with
 * quantities and earned points, plus the approval record for such a claim and the banner type
 * shown to influencers. Influencer_Purchase.IsValid checks the ids as GUIDs, requires at least one
 * line and then checks each line's item id and quantity, returning the first failure it finds.
 * VDate and brand_id are carried through without checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class Influencer_Purchase
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Influencer_id;
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName Stockist;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string VDate;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string brand_id;
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<Influencer_Purchase_Detail> Detail;
        /// <summary>
        /// Creates the detail list and the stockist so a code-built purchase can be filled in
        /// directly; deserialized instances do not run this constructor.
        /// </summary>
        public Influencer_Purchase()
        {
            Detail = new List<Influencer_Purchase_Detail>();
            this.Stockist = new IDName();
        }

        public LANRERIAServiceRetObject IsValid()
        {
            // The influencer and stockist ids must pass the GUID check before any line is looked
            // at.
            if (!LANRERIAValidateData.IsValidGUID(this.Influencer_id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid Influencer_id ", LANRERIASubErrorCode.Nothing);
            if (!LANRERIAValidateData.IsValidGUID(this.Stockist.id))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid StockistID ", LANRERIASubErrorCode.Nothing);
            // A null list and an empty list are rejected alike.
            if (this.Detail == null || this.Detail.Count <= 0)
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Atleast One Detail Info Require", LANRERIASubErrorCode.Atleast_One_Detail_Info_Require);

            // Lines are checked in list order, and the first bad line ends validation, so later
            // lines are not examined.
            foreach (Influencer_Purchase_Detail detail in Detail)
            {
                if (!LANRERIAValidateData.IsValidGUID(detail.Item.id))
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid ItemID ", LANRERIASubErrorCode.Nothing);
                // Qty is a double, so any value of zero or below fails: 0 and -2 fail while 0.5
                // passes.
                if (detail.Qty <= 0)
                    return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Qty can not be zero", LANRERIASubErrorCode.Nothing);
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    [System.Runtime.Serialization.DataContractAttribute]
    public class Influencer_Purchase_Detail
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName Item;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double Qty;
        /// <summary>
        /// Optional on input; a line sent without it holds 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public double PointEarned;
        public Influencer_Purchase_Detail()
        {
            this.Item = new IDName();
        }
    }

    /// <summary>
    /// Records the decision on one purchase: the purchase id, the resulting status, the approving
    /// user, the date as a string, remarks and a quantity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class InfluencerPurchase_ApprovalInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string PurchaseID;
        [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAInfluencerStatus Status;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string App_UserID;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string App_Date;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Remarks;
        [System.Runtime.Serialization.DataMemberAttribute]
        public double Qty;
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class InfluencerBanner
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Description;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Image;
        /// <summary>
        /// Leaves both fields null; the serializer and object initializers use this form.
        /// </summary>
        public InfluencerBanner()
        {
        }
        /// <summary>
        /// Sets the description and the image reference in one step.
        /// </summary>
        public InfluencerBanner(string description, string image)
        {
            Description = description;
            Image = image;
        }
    }
}
