/*
 * Checksum is 0, the default; CheckSoftwareVersion is 1.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MobileDataCheckingType
	{
		Checksum = 0, CheckSoftwareVersion = 1
	}
}
