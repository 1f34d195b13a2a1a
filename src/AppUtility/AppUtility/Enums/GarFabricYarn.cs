/*
 * Two-member choice: Fabric is 0 and Yarn is 1.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum GarFabricYarn
	{
		Fabric,Yarn
	}
}
