/*
 * Request for printing documents from a voucher list, selecting by menu object, division, branch
 * IDs, prefix, party, sub-party and user, a number range and a from/to date pair.
 */
using System.Runtime.Serialization;
using System.Web;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAInputFor_VoucherListDocumentPrint
    {
        
        [DataMember]
        public LANRERIAMenuMaster ObjectID;

        [DataMember]
        public string DivisionID;

        [DataMember]
        public string BranchIDs;

        [DataMember]
        public string Prefix;

        [DataMember]
        public string PartyID;

        [DataMember]
        public string SubPartyID;

        [DataMember]
        public string UserID;

        /// <summary>
        /// Both range ends are ints and stay 0 when not set.
        /// </summary>
        [DataMember]
        public int FromRange;//Num
        [DataMember]
        public int ToRange;//Num
        [DataMember]
        public string FromDate;
        [DataMember]
        public string ToDate;
    }
}
