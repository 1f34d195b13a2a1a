/*
 * Describes party-wise billing charge rates for a date range: a master record with common master
 * data, currency, branch and party selections, and a list of per-party detail rows of
 * miscellaneous charges, discounts and rates. IsValid reads CommonInfo.Name, so
 * SetDefaultValuesAndCleanData, which makes sure CommonInfo exists, should run before it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region BPBillingCharges

    /// <summary>
    /// One rate row per party, optionally split by sub-party; the Misc1 to Misc10, discount, rate
    /// and TCS figures are plain doubles that start at 0.
    /// </summary>
    [DataContract]
    public class LANRERIAWebBPBillingChargesDetailInfo
    {
        [DataMember]
        public IDName Party;

        [DataMember]
        public string PartyCode;

        [DataMember]
        public IDName SubParty;

        [DataMember]
        public double Misc1;

        [DataMember]
        public double Misc2;

        [DataMember]
        public double Misc3;

        [DataMember]
        public double Misc4;

        [DataMember]
        public double Misc5;

        [DataMember]
        public double Misc6;

        [DataMember]
        public double Misc7;

        [DataMember]
        public double Misc8;

        [DataMember]
        public double Misc9;

        [DataMember]
        public double Misc10;

        [DataMember]
        public double Discount1;

        [DataMember]
        public double Discount2;

        [DataMember]
        public double PromotionDiscount1;

        [DataMember]
        public double CardDiscount;

        [DataMember]
        public double MiscRate;

        [DataMember]
        public double MarginalRate;

        [DataMember]
        public double TCS;

        /// <summary>
        /// Creates empty Party and SubParty so their ids can be read without a null check.
        /// </summary>
        public LANRERIAWebBPBillingChargesDetailInfo()
        {
            Party = new IDName();
            SubParty = new IDName();
        }
    }

    [DataContract]
    public class LANRERIAWebBPBillingChargesMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public LANRERIAWebMasterCommonInfo CommonInfo;

        [DataMember]
        public string EffectiveFrom;

        [DataMember]
        public string ValidUpto;

        [DataMember]
        public bool BranchWise;

        [DataMember]
        public bool SubPartyWise;

        [DataMember]
        public string CurrencyID;

        [DataMember]
        public string PartyCategoryID;

        [DataMember]
        public string PartyIDs;

        [DataMember]
        public string BranchIDs;

        [DataMember]
        public List<LANRERIAWebBPBillingChargesDetailInfo> RateDetail;
        public LANRERIAWebBPBillingChargesMasterInfo()
        {
            CommonInfo = new LANRERIAWebMasterCommonInfo();
            RateDetail = new List<LANRERIAWebBPBillingChargesDetailInfo>();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so members absent or null in received
        /// data stay null; this method recreates CommonInfo and RateDetail when null and lets
        /// CommonInfo clean itself. Existing detail rows are left as they are, including any null
        /// Party or SubParty.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (CommonInfo == null) { CommonInfo = new LANRERIAWebMasterCommonInfo(); }
            CommonInfo.SetDefaultValuesAndCleanData();
            if (RateDetail == null) { RateDetail = new List<LANRERIAWebBPBillingChargesDetailInfo>(); }
        }

        /// <summary>
        /// Only checks that the common name is not null, empty or whitespace; dates, currency and
        /// detail rows pass unchecked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {

            if (string.IsNullOrWhiteSpace(this.CommonInfo.Name))
            {
                return new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Name cannot be left blank", LANRERIASubErrorCode.NameBlank);
            }

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    #endregion
}
