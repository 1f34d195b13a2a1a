/*
 * Two plain data contracts with no logic. One carries a pallet prefix, running number, pallet
 * number and handset limit; the other carries a carton's gross and net weight, handset count and a
 * validity flag.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebMobProductionSKUOutputOnPalletSystem
    {
        [DataMember]
        public string Prefix;
        [DataMember]
        public int No;
        [DataMember]
        public string PalletNo;
        [DataMember]
        public int HandSetLimit;
    }

    [DataContract]
    public class LANRERIAWebMobProductionCartonOutputOnPalletSystem
    {
        [DataMember]
        public double CartonGrossWeight;
        [DataMember]
        public double CartonNetWeight;
        [DataMember]
        public int NoOfHandSet;
        [DataMember]
        public bool IsValidCarton;
    }
}
