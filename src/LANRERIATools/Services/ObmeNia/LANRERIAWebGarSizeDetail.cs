/*
 * One size row: the size as an IDName, created empty by the constructor, along with over-size
 * extra and retail rates and a weight as doubles.
 */
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class LANRERIAWebGarSizeDetail
    {
        [DataMember]
        public IDName Size;

        [DataMember]
        public double OverSizeExtraRate;

        [DataMember]
        public double OverSizeRetailRate;

        [DataMember]
        public double Weight;

        public LANRERIAWebGarSizeDetail()
        {
            Size = new IDName();
        }
    }
}
