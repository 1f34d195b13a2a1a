/*
 * Local is 0 and Import is 1; the trailing comma adds no member.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MaterialType
	{
		Local = 0, Import = 1, 
	}
}
