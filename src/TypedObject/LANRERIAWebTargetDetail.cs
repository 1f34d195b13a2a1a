/*
 * Holds one target row keyed by two levels, each an IDName, plus twenty numeric target amounts,
 * all marked for data-contract serialization. GetCrit turns the id of either level into an extra
 * filter clause for a query, choosing the column from the component kind it is given.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    #region Target

    [DataContract]
    public class LANRERIAWebTargetDetail
    {
        [DataMember]
        public IDName Level1;
        [DataMember]
        public IDName Level2;
        [DataMember]
        public double Target1;
        [DataMember]
        public double Target2;
        [DataMember]
        public double Target3;
        [DataMember]
        public double Target4;
        [DataMember]
        public double Target5;
        [DataMember]
        public double Target6;
        [DataMember]
        public double Target7;
        [DataMember]
        public double Target8;
        [DataMember]
        public double Target9;
        [DataMember]
        public double Target10;
        [DataMember]
        public double Target11;
        [DataMember]
        public double Target12;
        [DataMember]
        public double Target13;
        [DataMember]
        public double Target14;
        [DataMember]
        public double Target15;
        [DataMember]
        public double Target16;
        [DataMember]
        public double Target17;
        [DataMember]
        public double Target18;
        [DataMember]
        public double Target19;
        [DataMember]
        public double Target20;

        public LANRERIAWebTargetDetail()
        {
            Level1 = new IDName();
            Level2 = new IDName();
        }

        /// <summary>
        /// Builds an " And Column = 'id' " fragment to append to an existing condition; the caller
        /// says which component kind the chosen level stands for. Example: Comp = Salesman and
        /// Level = 2 with a GUID in Level2.id gives " And SalesmanID = '" followed by that GUID and
        /// "' ".
        /// </summary>
        public string GetCrit(LANRERIATargetComponentLevel Comp, int Level)
        {
            // Any Level other than 1 selects Level2, so 0 or 3 also read Level2; both levels must
            // be non-null, as the constructor makes them.
            string ComponentID = Level == 1 ? Level1.id : Level2.id;
            // An id that fails the GUID check yields an empty string, so the caller's condition
            // gets no clause for it; only GUID-checked text is placed between the quotes.
            if (!LANRERIAValidateData.IsValidGUID(ComponentID)) return "";

            switch (Comp)
            {
                case LANRERIATargetComponentLevel.Area:
                    return " And TerritoryID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.Branch:
                    return " And BranchID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.Party:
                    return " And PartyID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.PartyCategory:
                    return " And PartyCategoryID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.Salesman:
                    return " And SalesmanID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.ItemGroup:
                    return " And ItemGroupID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.ItemSubGroup:
                    return " And ItemSubGroupID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.Item:
                    return " And ItemID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.ItemCategory:
                    return " And ItemCategoryID = '" + ComponentID + "' ";
                case LANRERIATargetComponentLevel.ItemMainGroup:
                    return " And ItemMainGroupID = '" + ComponentID + "' ";
                // Component kinds with no mapped column add no filter.
                default:
                    return "";
            }
        }
    }
    #endregion
}
