/*
 * Holds a ledger selection as three IDName parts (ledger, party or sub-ledger, and sub-party) and
 * fills them from other objects. The constructor creates all three parts, so the CopyFrom
 * overloads can call SetValue on them without null checks. Each overload skips a null source and
 * leaves the current value in place.
 */
namespace ObmeNia
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LANRERIALedger
    {
        [DataMember]
        public IDName Ledger;
        [DataMember]
        public IDName Party_SubLedger;
        [DataMember]
        public IDName SubParty;

        public LANRERIALedger()
        {
            this.Ledger = new IDName();
            this.Party_SubLedger = new IDName();
            this.SubParty = new IDName();
        }

        public void CopyFrom(LANRERIALedger ledger)
        {
            if (ledger != null)
            {
                this.Ledger.SetValue(ledger.Ledger);
                this.Party_SubLedger.SetValue(ledger.Party_SubLedger);
                this.SubParty.SetValue(ledger.SubParty);
            }
        }

        /// <summary>
        /// Party_SubLedger takes sub_ledger when its id is a valid GUID, and the method then
        /// returns at once. So sub_party is copied only when party, not a sub-ledger, fills that
        /// slot. Example: a sub-ledger with a valid GUID plus a sub_party leaves SubParty
        /// unchanged.
        /// </summary>
        public void CopyFrom(IDName ledger, IDName sub_ledger, IDName party, IDName sub_party = null)
        {
            if (ledger != null)
            {
                this.Ledger.SetValue(ledger);
            }
            if ((sub_ledger != null) && LANRERIAValidateData.IsValidGUID(sub_ledger.id))
            {
                this.Party_SubLedger.SetValue(sub_ledger);
                return;
            }
            else if (party != null)
            {
                this.Party_SubLedger.SetValue(party);
            }
            if (sub_party != null)
            {
                this.SubParty.SetValue(sub_party);
            }
        }

        /// <summary>
        /// Unlike the four-argument overload, this one takes sub_ledger whenever it is non-null,
        /// whatever its id.
        /// </summary>
        public void CopyFrom(IDName ledger, IDName sub_ledger)
        {
            if (ledger != null)
            {
                this.Ledger.SetValue(ledger);
            }
            if (sub_ledger != null)
            {
                this.Party_SubLedger.SetValue(sub_ledger);
            }
        }

        /// <summary>
        /// A null info does nothing. GL maps to Ledger and SL maps to Party_SubLedger, and SubParty
        /// is never touched.
        /// </summary>
        public void CopyFrom(LANRERIAWebDefaultGLSetupInfo info)
        {
            if(info==null)
                return;

            if (info.GL != null)
            {
                Ledger.SetValue(info.GL);
            }
            if (info.SL != null)
            {
                Party_SubLedger.SetValue(info.SL);
            }
        }
    }
}
