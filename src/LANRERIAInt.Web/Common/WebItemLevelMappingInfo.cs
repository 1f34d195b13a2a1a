/*
 * Serializable stock-level setting for an item selection (group, subgroup, item, subitem, unit)
 * under a map master, with a minimum level and a reorder level. The constructor and
 * SetDefaultValuesAndCleanData both ensure the six IDName members are non-null, and IsValid
 * accepts any values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebItemLevelMappingInfo: TORLANIAWebClass
    {
        [DataMember]
        public IDName Group;
        [DataMember]
        public IDName SubGroup;
        [DataMember]
        public IDName Item;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public IDName Unit;
        [DataMember]
        public IDName MapMaster;
        /// <summary>
        /// MinimumLevel and ReOrderLevel are independent doubles; no relation between them is
        /// enforced here.
        /// </summary>
        [DataMember]
        public double MinimumLevel;
        [DataMember]
        public double ReOrderLevel;

        public LANRERIAWebItemLevelMappingInfo()
        {
            Group = new IDName();
            SubGroup = new IDName();
            Item = new IDName();
            SubItem = new IDName();
            MapMaster = new IDName();
            Unit = new IDName();
        }

        /// <summary>
        /// Get Control Values
        /// </summary>
        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        /// <summary>
        /// Set Default Values and clean Data
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            // Each reference is guarded on its own, so a payload missing only, say, SubItem keeps
            // the other five as received.
            if(Group == null)
            {
                Group = new IDName();
            }
            if (SubGroup == null)
            {
                SubGroup = new IDName();
            }
            if (Item == null)
            {
                Item = new IDName();
            }
            if (SubItem == null)
            {
                SubItem = new IDName();
            }
            if (Unit == null)
            {
                Unit = new IDName();
            }
            if (MapMaster == null)
            {
                MapMaster = new IDName();
            }
        }

        /// <summary>
        /// Check Validity
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            // Returns Success for any field values and ignores master_type.
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
