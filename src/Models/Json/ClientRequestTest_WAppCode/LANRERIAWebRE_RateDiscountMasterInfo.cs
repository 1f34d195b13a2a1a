/*
 * Rate discount master record holding a branch, an invoice type, effective and valid-until dates
 * as strings, and a list of detail rows with rates and tax figures. The constructor and
 * SetDefaultValuesAndCleanData both ensure that Branch, InvType and Detail exist, so later code
 * can read them without null checks. IsValid accepts every instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebRE_RateDiscountMasterInfo : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Name;
        [DataMember]
        public IDName Branch;
        [DataMember]
        public string EffectiveFrom;
        [DataMember]
        public string ValidUpto;
        [DataMember]
        public IDName InvType;
        [DataMember]
        public List<LANRERIAWebRE_RateDiscountDetailInfo> Detail;
        public LANRERIAWebRE_RateDiscountMasterInfo()
        {            
            Branch = new IDName();
            InvType = new IDName();
            Detail = new List<LANRERIAWebRE_RateDiscountDetailInfo>();
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            
            return null;
        }
        /// <summary>
        /// Restores only the master-level members. ChargeType and PayPlan inside each Detail row
        /// are left as they are.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            
            if (Branch == null)
            {
                Branch = new IDName();
            }
            if (InvType == null)
            {
                InvType = new IDName();
            }
            if (Detail == null)
            {
                Detail = new List<LANRERIAWebRE_RateDiscountDetailInfo>();
            }
        }
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    /// <summary>
    /// One row of the discount: the rate discount with its charge type, pay plan and rate type,
    /// plus service tax and VAT rates with normal and special abatements, all as doubles.
    /// </summary>
    [DataContract]
    public class LANRERIAWebRE_RateDiscountDetailInfo 
    {
        [DataMember]
        public double RateDiscount;
        [DataMember]
        public IDName ChargeType;
        [DataMember]
        public IDName PayPlan;
        [DataMember]
        public double ServiceTaxRate;
        [DataMember]
        public double ServiceTaxAbatement;
        [DataMember]
        public double VATRate;
        [DataMember]
        public double VATAbatement;
        [DataMember]
        public double ServiceTaxAbatementSpecial;
        [DataMember]
        public double VATAbatementSpecial;
        [DataMember]
        public RERateType RateType;
        /// <summary>
        /// Only the two IDName members are created here. Every double field starts at 0.
        /// </summary>
        public LANRERIAWebRE_RateDiscountDetailInfo()
        {            
            ChargeType = new IDName();
            PayPlan = new IDName();
        }
    }
}
