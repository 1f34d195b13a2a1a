/*
 * Builds an authorization record for a voucher or master awaiting approval. It holds status, level
 * counters, document identity, amount, dimension links and remarks. Every constructor calls
 * Initialise first, so all eleven IDName members exist before anything writes their id. The
 * transaction constructor copies identity, date, voucher number, Division, Branch and
 * Classification ids, and approval status from a LANRERIAWebTransactionCommonInfo. The master
 * constructor copies type, ID, code number and status from a LANRERIAWebMasterCommonInfo, and
 * stamps the current time as VDate.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebVoucherAuthorizationInfo
    {
        [DataMember]
        public LANRERIAApprovalStatus Status;

        [DataMember]
        public LANRERIAMenuMaster DocType;

        [DataMember]
        public string DocTypeName;

        /// <summary>
        /// Neither constructor assigns currentLevel, NoOfLevel or MoveBackLevel, so all three start
        /// at 0 until a caller sets them.
        /// </summary>
        [DataMember]
        public int currentLevel;

        [DataMember]
        public int NoOfLevel;

        [DataMember]
        public string DocID;

        [DataMember]
        public string CombineVoucherNumber;

        [DataMember]
        public string VDate;

        [DataMember]
        public double Amount;

        [DataMember]
        public IDName Branch;

        [DataMember]
        public IDName Division;

        [DataMember]
        public IDName Brand;

        [DataMember]
        public IDName Department;

        [DataMember]
        public IDName Project;

        [DataMember]
        public IDName Party;

        [DataMember]
        public IDName Salesman;

        [DataMember]
        public IDName Classification;

        [DataMember]
        public IDName Top1ItemGroup;

        [DataMember]
        public IDName Godown;

        [DataMember]
        public IDName RequestedUser;

        [DataMember]
        public string Remark;

        [DataMember]
        public int MoveBackLevel;

        [DataMember]
        public string VoucherException;

        [DataMember]
        public string AuthRemark;
        public LANRERIAWebVoucherAuthorizationInfo()
        {
            Initialise();
        }
        /// <summary>
        /// Initialise must come first because the id copies below write into Division, Branch and
        /// Classification, which would otherwise be null. Only ids are copied, so those IDName
        /// objects keep whatever else their constructor gave them. Amount, Party and the other
        /// dimensions are left empty. A null CommonInfo or null nested member throws
        /// NullReferenceException.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo(LANRERIAWebTransactionCommonInfo CommonInfo)
        {
            Initialise();
            DocType = CommonInfo.VType;
            DocID = CommonInfo.ID;
            VDate = CommonInfo.VDate;
            CombineVoucherNumber = CommonInfo.VNo.CombineVoucherNumber;
            Division.id = CommonInfo.Division.id;
            Branch.id = CommonInfo.Branch.id;
            Classification.id = CommonInfo.Classification.id;
            Status = CommonInfo.VoucherStatusInfo.ApprovalStatus;

        }
        /// <summary>
        /// VDate comes from System.DateTime.Now formatted by LANRERIAConvert.ToDateTimeString, so
        /// it records when this object was built rather than a date taken from the master. All
        /// dimension members stay as Initialise left them.
        /// </summary>
        public LANRERIAWebVoucherAuthorizationInfo(LANRERIAWebMasterCommonInfo CommonInfo)
        {
            Initialise();
            DocType = CommonInfo.MasterType;
            DocID = CommonInfo.ID;
            Status = CommonInfo.VoucherStatusInfo.ApprovalStatus;
            VDate = LANRERIAConvert.ToDateTimeString(System.DateTime.Now);
            CombineVoucherNumber = CommonInfo.Code.CombineVoucherNumber;
        }

        /// <summary>
        /// Private and called from each constructor. It replaces all eleven IDName members, so
        /// calling it after fields were set would discard their ids.
        /// </summary>
        private void Initialise()
        {
            Branch = new IDName();
            Division = new IDName();
            Brand = new IDName();
            Department = new IDName();
            Project = new IDName();
            Party = new IDName();
            Salesman = new IDName();
            Classification = new IDName();
            Top1ItemGroup = new IDName();
            Godown = new IDName();
            RequestedUser = new IDName();
        }
    }
}
