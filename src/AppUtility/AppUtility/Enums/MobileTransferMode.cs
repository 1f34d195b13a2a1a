/*
 * ToWIP is 0, the default, and ToRejection is 1.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MobileTransferMode
	{
		ToWIP = 0,ToRejection=1
	}
}
