/*
 * Holds the header of a production entry: common transaction data plus supervisor, operator,
 * machine and shift references. SetDefaultValuesAndCleanData replaces any of these left null, for
 * example after deserialization, and cleans CommonInfo, which GetDefaultNarration then reads.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebProductionInfo
    {
        [DataMember]
        public LANRERIAWebTransactionCommonInfo CommonInfo;

        [DataMember]
        public IDName Supervisor;

        [DataMember]
        public IDName Operator;

        [DataMember]
        public IDName Machine;

        [DataMember]
        public IDName Shift;        

        public LANRERIAWebProductionInfo()
        {
            CommonInfo = new LANRERIAWebTransactionCommonInfo();
            Supervisor = new IDName();
            Operator = new IDName();
            Machine = new IDName();
            Shift = new IDName();
        }

        public void SetDefaultValuesAndCleanData()
        {
            // CommonInfo is created before it is cleaned, so the nested call never runs on null.
            if (CommonInfo == null) CommonInfo = new LANRERIAWebTransactionCommonInfo();
            CommonInfo.SetDefaultValuesAndCleanData();

            if (Supervisor == null) Supervisor = new IDName();
            if (Operator == null) Operator = new IDName();
            if (Machine == null) Machine = new IDName();
            if (Shift == null) Shift = new IDName();
        }

        /// <summary>
        /// Supplies an empty string for the party component, since this type has no party field;
        /// CommonInfo builds the narration from the config, the template and this map.
        /// </summary>
        public string GetDefaultNarration(LANRERIAWebNumberingConfig VoucherConfig, string DefaultNarrationConfig)
        {
            Dictionary<LANRERIANarrationOption, string> DctComponentValue = new Dictionary<LANRERIANarrationOption, string>();

            DctComponentValue.Add(LANRERIANarrationOption.txtParty, "");

            return CommonInfo.AddDefaultNarrationComponent(VoucherConfig, DefaultNarrationConfig, DctComponentValue);
        }
    }
}
