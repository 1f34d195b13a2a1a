/*
 * Carries one raw-material line of a production execution order as a data contract: item and
 * sub-item references with their codes, an optional attribute set, required and available
 * quantities and a unit. The constructor and SetDefaultValuesAndCleanData both leave the four
 * object-valued fields (Item, SubItem, Unit, Attribute) non-null, so code reading their members
 * need not test for null. SetDefaultValuesAndCleanData repairs an instance whose fields were left
 * or set null by deserialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionExecutionOrderRMDetail : TORLANIAWebClass
    {
        [DataMember]
        public string ID;
        [DataMember]
        public IDName Item;
        [DataMember]
        public string ItemCode;
        [DataMember]
        public IDName SubItem;
        [DataMember]
        public string SubItemCode;
        /// <summary>
        /// Marked optional, so a payload may omit it; SetDefaultValuesAndCleanData then replaces
        /// the resulting null with an empty attribute set.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LANRERIAWebAttributes Attribute;
        [DataMember]
        public double ReqdQTY;
        [DataMember]
        public double AvailableQty;
        [DataMember]
        public IDName Unit;

        public LANRERIAWebMobProductionExecutionOrderRMDetail()
        {
            Item = new IDName();
            SubItem = new IDName();
            Unit = new IDName();
            Attribute = new LANRERIAWebAttributes();
        }

        public void SetDefaultValuesAndCleanData()
        {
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
            if (Attribute == null)
            {
                Attribute = new LANRERIAWebAttributes();
            }
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }

        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            LANRERIAServiceRetObject retvalue = new LANRERIAServiceRetObject(LANRERIAServiceError.Error, "Error");

            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
}
