using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class FCAMobileDocumentSetupForUI
    {
        [DataMember(IsRequired = false)]
        public FCAYesNo UseDocumentClassification = FCAYesNo.FCANotApplicable;

        [DataMember(IsRequired = false)]
        public FCARatePrefrence RatePrefrences = FCARatePrefrence.FCANotApplicable;

        [DataMember(IsRequired = false)]
        public FCABranchWarehouseLevel WareHouseInputOption = FCABranchWarehouseLevel.FCANotApplicable;

        [DataMember(IsRequired = false)]
        public FCAItemSelection ItemSelectionHierarchy = FCAItemSelection.FCANotApplicable;

        [DataMember(IsRequired = false)]
        public FCAYesNo UseItemLookup = FCAYesNo.FCANotApplicable;
    }
}
