/*
 * Carries a request's voucher type and a from/to date range; the dates are plain strings, so their
 * format is not checked here.
 */
using System.Runtime.Serialization;
using SmartAssembly.Attributes;

namespace ObmeNia
{
    [System.Runtime.Serialization.DataContractAttribute]
	public class LANRERIAWebVinculumInput
	{
        [System.Runtime.Serialization.DataMemberAttribute]
        public LANRERIAMenuMaster vtype;

        [System.Runtime.Serialization.DataMemberAttribute]
        public string from_date;

        [System.Runtime.Serialization.DataMemberAttribute]
        public string to_date;
	}
}
