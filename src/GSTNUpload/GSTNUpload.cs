/*
 * Holds the top-level upload document. Six header members are written first in fixed Order 1 to 6,
 * followed by nine optional section members whose null values are left out of the output. A helper
 * maps a tax rate to an int code.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract]
    public class GSTNUpload
    {
        //required
        [DataMember(Order = 1)]
        public string gstin;
        [DataMember(Order = 2)]
        public string fp;
        [DataMember(Order = 3)]
        public double gt;
        [DataMember(Order = 4)]
        public double cur_gt;
        [DataMember(Order = 5)]
        public string version;
        [DataMember(Order = 6)]
        public string hash;
        //end of required
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 7)]
        public List<b2b> b2b;
        /// <summary>
        /// Nothing here creates these section members, so each stays null and is omitted until a
        /// caller assigns it. An assigned empty list is not null and is still written as an empty
        /// array.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 8)]
        public List<b2cl> b2cl;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 9)]
        public List<b2cs> b2cs;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 10)]
        public List<exp> exp;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 11)]
        public List<at> at;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 12)]
        public List<cdnr> cdnr;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 13)]
        public List<cdnur> cdnur;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 14)]
        public hsn hsn;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 15)]
        public List<txpd> txpd;

        /// <summary>
        /// Compares tax_rate against eight exact literals and returns rate × 100 + 1 for each
        /// match, e.g. 18 gives 1801 and 0.25 gives 26. Because == compares doubles exactly, any
        /// other value falls through to 0, including 7.5 or a computed value not exactly equal to a
        /// literal.
        /// </summary>
        public int GetGSTR1Num(double tax_rate)
        {
            if (tax_rate == 0)
            {
                return 1;
            }
            if(tax_rate == 0.10)
            {
                return 11;
            }
            if(tax_rate == 0.25)
            {
                return 26;
            }
            if (tax_rate == 3)
            {
                return 301;
            }
            if (tax_rate == 5)
            {
                return 501;
            }
            if (tax_rate == 12)
            {
                return 1201;
            }
            if (tax_rate == 18)
            {
                return 1801;
            }
            if (tax_rate == 28)
            {
                return 2801;
            }
            return 0;
        }
    }
}
