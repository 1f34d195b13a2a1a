/*
 * Request data contract for filling an asset list: an AssetType plus division, branch, godown,
 * department, employee, DepatrmentSectionID, project, date and voucher id filters, all carried as
 * strings.
 */
using System.Runtime.Serialization;
using System.Web;


namespace ObmeNia
{
    [DataContract]
    public class InputForFillAssetList
    {
        [DataMember]
        public LANRERIABusinessAdmin AssetType;

        [DataMember]
        public string DivisionID;
        [DataMember]
        public string BranchID;
        [DataMember]
        public string GodownID;
        [DataMember]
        public string DepartmentID;
        [DataMember]
        public string EmployeeID;
        [DataMember]
        public string ProjectID;
        [DataMember]
        public string DepatrmentSectionID;
        [DataMember]
        public string Date;
        [DataMember]
        public string VoucherID;

    }
}
