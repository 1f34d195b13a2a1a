/*
 * Returns a calculated PayRollAllComponent; dicAliasValues has no DataMember, so it stays out of
 * the data contract and lives only in memory.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObmeNia
{
    [DataContract()]
    public class PayRollOutputs
    {
        [DataMember]
        public PayRollAllComponent Component;
        public Dictionary<string, double> dicAliasValues = new Dictionary<string, double>();
        public PayRollOutputs()
        {
            this.Component = new PayRollAllComponent();
        }
    }
}
