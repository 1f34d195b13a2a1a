/*
 * Serializable tender line for a counter: a tender reference, tender type, minimum and maximum
 * value and a sequence number, implementing TORLANIAWebClass with minimal behavior.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{	[DataContract]
    public class LANRERIAWebCounterTenderDetailInfo : TORLANIAWebClass
    {
        [DataMember] public string ID;
        [DataMember] public IDName Tender;
        [DataMember] public LANRERIATenderType TenderType;
        [DataMember] public double MinValue;
        [DataMember] public double MaxValue;
        [DataMember] public int Seq;

        public LANRERIAWebCounterTenderDetailInfo()
        {
            Tender = new IDName();
        }

        public Dictionary<LANRERIAControlNames, string> GetControlValues()
        {
            return null;
        }
        /// <summary>
        /// Only Tender is restored when null; other fields are left exactly as received.
        /// </summary>
        public void SetDefaultValuesAndCleanData()
        {
            if (Tender == null)
            {
                Tender = new IDName();
            }
        }
        /// <summary>
        /// Returns Success without inspecting any field or master_type, so MinValue and MaxValue
        /// are not compared.
        /// </summary>
        public LANRERIAServiceRetObject IsValid(LANRERIAMenuMaster master_type)
        {
            return new LANRERIAServiceRetObject(LANRERIAServiceError.Success, "");
        }
    }
    

}
