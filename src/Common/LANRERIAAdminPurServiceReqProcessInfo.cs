/*
 * Flat, serializable row for one purchase or service requisition line with its supporting figures
 * (required quantity, quantities requested and issued so far, stock, pending purchase orders,
 * average rate, other pending requests) and the approval outcome. It has no constructor or logic,
 * so every string starts null and every number 0 until assigned.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAAdminPurServiceReqProcessInfo
    {
        [DataMember]
        public string ID;
        /// <summary>
        /// Dates in this type are plain strings; no format is enforced here.
        /// </summary>
        [DataMember]
        public string ReqDate;
        [DataMember]
        public string ReqNo;
        [DataMember]
        public string ReqBy;
        [DataMember]
        public string ItemName;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public string Project;
        [DataMember]
        public string SubProject;
        [DataMember]
        public string Site;
        [DataMember]
        public string Unit;
        [DataMember]
        public double RequiredQty;
        [DataMember]
        public double ReqTillDate;
        [DataMember]
        public double IssueTillDate;
        [DataMember]
        public double Stock;
        [DataMember]
        public double PendingPO;
        [DataMember]
        public double AvgRate;
        [DataMember]
        public double PendingOtherReq;
        [DataMember]
        public string ReqRemark;
        [DataMember]
        public string SuggestedVendor;
        /// <summary>
        /// Attrib4 through Attrib10 are untyped string slots carried as-is.
        /// </summary>
        [DataMember]
        public string Attrib4;
        [DataMember]
        public string Attrib5;
        [DataMember]
        public string Attrib6;
        [DataMember]
        public string Attrib7;
        [DataMember]
        public string Attrib8;
        [DataMember]
        public string Attrib9;
        [DataMember]
        public string Attrib10;
        /// <summary>
        /// Approval fields are kept apart from the requested values, so RequiredQty and ApprovedQty
        /// can differ on the same row.
        /// </summary>
        [DataMember]
        public double ApprovedQty;
        [DataMember]
        public string ApprovedRemark;
        [DataMember]
        public LANRERIAApprovalStatus ApprovedStatus;
        [DataMember]
        public string ApprovedBy;
        [DataMember]
        public string ApprovedDate;
    }
}
