/*
 * One per-size overhead row for a garment bill of material, pairing a size reference with an
 * overhead percentage and a fixed cost per unit.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGarmentBillOfMaterialSizeWiseOverhead
    {
        [DataMember]
        public IDName Size;

        [DataMember]
        public double OverheadPercentageOnRMCost;

        [DataMember]
        public double FixCostPerUnit;

        public LANRERIAWebGarmentBillOfMaterialSizeWiseOverhead()
        {
            this.Size = new IDName();
        }
    }
}
