/*
 * FA is 0, the default, and NonFA is 1.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MarketPlaceFAType
	{
		FA=0,NonFA=1
	}
}
