/*
 * Direction flag: In is 0 and Out is 1.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum InOut
	{
		In=0, Out=1
	}
}
