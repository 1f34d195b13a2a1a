/*
 * Holds one serializable billing component row: its identifiers, rate mapping, rounding,
 * add/deduct and posting-ledger settings, plus an ItemWise flag computed from RateMappingOn rather
 * than stored.
 */
using System;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class FCANBillingSetupRow
    {
        [DataMember()]
        public string Component ;
        [DataMember()]
        public string Description ;
        [DataMember()]
        public string Alias ;
        [DataMember()]
        public LANRERIAMiscCharges ComponentIndex ;
        [DataMember()]
        public LANRERIABillSetupRateMapping RateMappingOn ;
        [DataMember()]
        public LANRERIABillSetupRoundOff RoundOff ;
        [DataMember()]
        public Boolean InclusiveInRate ;
        [DataMember()]
        public LANRERIABillSetupRoundOff RoundOffinRate ;
        [DataMember()]
        public double DefaultRate ;
        [DataMember()]
        public string Calculation ;
        [DataMember()]
        public LANRERIABillSetupAddDeduct AddDeduct ;
        [DataMember()]
        public LANRERIABillSetupRoundOff RateDecimal ;
        [DataMember()]
        public LANRERIAQuantityAmount QtyAmount ;
        [DataMember()]
        public LANRERIAYesNo SeperateLedger ;
        [DataMember()]
        public LANRERIAYesNo UserWiseChange ;
        [DataMember()]
        public LANRERIAYesNo ApplyUserRights ;
        [DataMember()]
        public LANRERIALedger PostingLedger;
        [DataMember()]
        public LANRERIALedger CapitalGoodsLedger ;

        /// <summary>
        /// Creates both ledger objects so that a freshly constructed row has non-null PostingLedger
        /// and CapitalGoodsLedger. DataContractSerializer does not run constructors, so on a
        /// deserialized row these two fields hold only what the payload supplied.
        /// </summary>
        public FCANBillingSetupRow()
        {
            PostingLedger = new LANRERIALedger();
            CapitalGoodsLedger = new LANRERIALedger();
        }

        /// <summary>
        /// Computed on each read and not a DataMember, so it is not serialized. It is true only
        /// when RateMappingOn equals ItemWiseFixValue, ItemWiseRate or PartyWiseItemLevelRate, and
        /// false for every other mapping value.
        /// </summary>
        public bool ItemWise
        {
            get
            {
                return RateMappingOn == LANRERIABillSetupRateMapping.ItemWiseFixValue || RateMappingOn == LANRERIABillSetupRateMapping.ItemWiseRate || RateMappingOn == LANRERIABillSetupRateMapping.PartyWiseItemLevelRate;
            }
        }
    }
}
