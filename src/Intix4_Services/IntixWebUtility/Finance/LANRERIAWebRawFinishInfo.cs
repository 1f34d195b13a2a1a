/*
 * Holds the raw-material rows and finished rows of one document as two lists of material rows, and
 * applies the row-level cleanup and validation to each list in turn. SetDefaultValuesAndCleanData
 * should run before IsValid, because row validation dereferences members that the cleanup
 * restores.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebRawFinishInfo : TORLANIAWebClass
    {
        [DataMember]
        public List<LANRERIAWebDocItemMaterialDetail> RawMaterialDetails;
        [DataMember]
        public List<LANRERIAWebDocItemMaterialDetail> FinishDetails;

        public LANRERIAWebRawFinishInfo()
        {
            RawMaterialDetails = new List<LANRERIAWebDocItemMaterialDetail>();
            FinishDetails = new List<LANRERIAWebDocItemMaterialDetail>();
        }
        /// <summary>
        /// Deep copy through a JSON round trip, so the cloned lists and rows are independent of the
        /// originals.
        /// </summary>
        public LANRERIAWebRawFinishInfo Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIAWebRawFinishInfo), LANRERIAConvert.ClassToJson(this)) as LANRERIAWebRawFinishInfo;
        }
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Replaces a missing list with an empty one before looping over it, so foreach never runs
        /// on null. Each row inside a list must itself be non-null.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (this.RawMaterialDetails == null)
                this.RawMaterialDetails = new List<LANRERIAWebDocItemMaterialDetail>();
            foreach (var mat in this.RawMaterialDetails)
	        {
                mat.SetDefaultValuesAndCleanData();
	        }

            if (this.FinishDetails == null)
                this.FinishDetails = new List<LANRERIAWebDocItemMaterialDetail>();
            foreach (var mat in this.FinishDetails)
            {
                mat.SetDefaultValuesAndCleanData();
            }
        }

        /// <summary>
        /// Validates raw rows first and finished rows second, stopping at the first row whose
        /// result is not Success and returning that row's result unchanged. With both lists null or
        /// empty it returns Success. For example, if raw row 2 has DocQty 0, the quantity error
        /// comes back and no finished row is checked.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Placeholder value only: each return inside the loops uses a result a row has just
            // produced, and the final return builds a fresh Success.
            LANRERIAServiceRetObject ret = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");
            if (this.RawMaterialDetails != null && this.RawMaterialDetails.Count > 0)
            {
                foreach (LANRERIAWebDocItemMaterialDetail RawMaterial in this.RawMaterialDetails)
                {
                    ret = RawMaterial.IsValid(master_type);
                    if (ret.ReturnCode != LANRERIAServiceError.Success)
                        return ret;
                }
            }

            if (this.FinishDetails != null && this.FinishDetails.Count > 0)
            {
                foreach (LANRERIAWebDocItemMaterialDetail FinishMaterial in this.FinishDetails)
                {
                    ret = FinishMaterial.IsValid(master_type);
                    if (ret.ReturnCode != LANRERIAServiceError.Success)
                        return ret;
                }
            }
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success,"");
        }
        
    }
}
