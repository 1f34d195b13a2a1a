/*
 * Holds an influencer's profile as a data contract: identity, contact and address, location
 * references, bank details, identity-document numbers and attachment fields, plus approval state.
 * IsValid checks only the name and the mobile number and returns the first failure as a service
 * result. InfluencerLoginResponse bundles that profile with an OTP string, three banner lists and
 * the user type, and its constructor creates every nested object so a response built in code has
 * no null members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class Influencer_Info
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName Influencer;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string MobileNo;
        /// <summary>
        /// IsRequired = false matches the DataMember default, so members with and without it are
        /// equally optional when deserializing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string UserName;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Email;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Address1;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Address2;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Address3;
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName City;
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName State;
        [System.Runtime.Serialization.DataMemberAttribute]
        public IDName Country;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public IDName Territory;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BankAccNumber;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BankIFSC;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BankAcc_Type;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string BankAccHolderName;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BankName;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BankBranchName;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ApprovedID;
        /// <summary>
        /// An absent status deserializes to 0, which is Pending.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public LANRERIAInfluencerStatus Approve_Status;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Approved_datetime;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Remarks;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string AdharCardNo;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string AdharCardAttachment;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string PanCardNo;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string PanCardAttachment;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string CancelledChequeAttachment;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ProfileAttachment;
        /// <summary>
        /// Gives every IDName member an instance so code-built objects can read name or id without
        /// null checks; the data-contract serializer does not run this constructor, so a
        /// deserialized object has only the members present in its payload.
        /// </summary>
        public Influencer_Info()
        {
            this.Influencer = new IDName();
            this.City = new IDName();
            this.State = new IDName();
            this.Country = new IDName();
            this.Territory = new IDName();
        }

        /// <summary>
        /// Checks run in order and the first failure is returned, so a blank name is reported even
        /// when the mobile number is also invalid.
        /// </summary>
        public LANRERIAServiceRetObject IsValid()
        {
            // IsNullOrWhiteSpace makes a name of only spaces count as blank, the same as null or
            // empty.
            if (string.IsNullOrWhiteSpace(this.Influencer.name))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            // Reached only when the name passed; the mobile-number rule itself lives in
            // LANRERIAValidateData.
            if (!LANRERIAValidateData.IsValidMobileNo(this.MobileNo))
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Invalid MobileNo", LANRERIASubErrorCode.Invalid_MobileNo);
            // Success carries an empty message and no sub-error code.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }

    /// <summary>
    /// Returned after login: the profile, the banner lists and the kind of user the login belongs
    /// to.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class InfluencerLoginResponse
    {
        /// <summary>
        /// Starts as an empty string rather than null when the response is built in code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string OTP = "";
        [System.Runtime.Serialization.DataMemberAttribute]
        public Influencer_Info Influencer_Info;
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<InfluencerBanner> Offer_BannerList;
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<InfluencerBanner> CompanyProfile_BannerList;
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<InfluencerBanner> Promotion_BannerList;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public LANRERIASollavoUserType UserType;
        /// <summary>
        /// Creates the three lists and the profile so callers can add banners and fill the profile
        /// without null checks.
        /// </summary>
        public InfluencerLoginResponse()
        {
            this.Offer_BannerList = new List<InfluencerBanner>();
            this.CompanyProfile_BannerList = new List<InfluencerBanner>();
            this.Promotion_BannerList = new List<InfluencerBanner>();
            this.Influencer_Info = new Influencer_Info();
        }
    }
}
