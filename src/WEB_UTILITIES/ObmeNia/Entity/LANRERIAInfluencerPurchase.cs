/*
 * Defines the purchase transaction types and the influencer statuses; each defaults to its zero
 * member, Earned or Pending.
 */
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAInfluencerPurchaseTran_Type { Earned=0, Redeem=1 }
    [DoNotObfuscateType]
    [DoNotObfuscate]
    public enum LANRERIAInfluencerStatus { Pending=0, Approved=1, Rejected=2, All = 3 }
}
