/*
 * STO is 0; NonTrade, Bulk and DirectTrade follow as 1 to 3.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum ZennorexTransportationMode
    {
        STO=0, NonTrade, Bulk, DirectTrade
	}
}
