/*
 * Data contract with five optional mobile document setup choices. The field initializers set each
 * choice to its enum's LANRERIANotApplicable member when the object is built in code. IsRequired =
 * false lets serialized data leave out any member.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAMobileDocumentSetupForUI
    {
        [DataMember(IsRequired = false)]
        public LANRERIAYesNo UseDocumentClassification = LANRERIAYesNo.LANRERIANotApplicable;

        [DataMember(IsRequired = false)]
        public LANRERIARatePrefrence RatePrefrences = LANRERIARatePrefrence.LANRERIANotApplicable;

        [DataMember(IsRequired = false)]
        public LANRERIABranchWarehouseLevel WareHouseInputOption = LANRERIABranchWarehouseLevel.LANRERIANotApplicable;

        [DataMember(IsRequired = false)]
        public LANRERIAItemSelection ItemSelectionHierarchy = LANRERIAItemSelection.LANRERIANotApplicable;

        [DataMember(IsRequired = false)]
        public LANRERIAYesNo UseItemLookup = LANRERIAYesNo.LANRERIANotApplicable;
    }
}
