/*
 * Information is 0, the default, and Error is 1.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MessageType
	{
		 Information = 0, Error =1
	}
}
