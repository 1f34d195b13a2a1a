/*
 * Holds one user's data access rights. These are the employee data setting and default branch,
 * brand, project, warehouse and division. They also cover allowed sets for several master lists, a
 * grace period in days, and attribute restrictions.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANUserDataRights
    {
        [DataMember()]
        public string UserID;

        [DataMember()]
        public LANRERIAEmployeeData EmployeeData;

        [DataMember()]
        public string DefaultBranchID;

        [DataMember()]
        public string DefaultBrandID;

        [DataMember()]
        public string DefaultProjectID;

        [DataMember()]
        public string DefaultWarehouseID;

        [DataMember()]
        public string DefaultDivisionID;

        /// <summary>
        /// This is the only member marked not required, so absent data leaves it null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string DefaultDivisionName;

        /// <summary>
        /// Each allowed set, and each restriction below, is a single string rather than a
        /// collection.
        /// </summary>
        [DataMember()]
        public string AllowedDivisions;

        [DataMember()]
        public string AllowedWarehouses;

        [DataMember()]
        public string AllowedToWarehouse;

        [DataMember()]
        public string AllowedPartyCategory;

        [DataMember()]
        public string AllowedItemGroups;

        [DataMember()]
        public string AllowedProject;

        [DataMember()]
        public string AllowedBranch;

        [DataMember()]
        public string AllowedBrand;

        [DataMember()]
        public string AllowedReportBranch;

        /// <summary>
        /// An integer day count, with no range enforced here.
        /// </summary>
        [DataMember()]
        public int GracePeriodExceedDays;

        [DataMember()]
        public string RestrictItemAttribute;

        [DataMember()]
        public string RestrictSDAttribute;

        [DataMember()]
        public string RestrictMDAttribute;

        [DataMember()]
        public string RestrictLedgerAttribute;







    }
}
