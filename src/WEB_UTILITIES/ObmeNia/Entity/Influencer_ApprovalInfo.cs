/*
 * Carries one approval decision for an influencer over data-contract serialization: the
 * influencer's identifier, the chosen status and a remark.
 */
using System.Runtime.Serialization;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class Influencer_ApprovalInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Influencer_ID;
        [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAInfluencerStatus status;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Remark;
    }
}
