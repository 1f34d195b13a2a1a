/*
 * Small is 0; Heavy is 1 and Buller is 2, by implicit numbering.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum ZennorexVehicleType
	{
        Small=0, Heavy, Buller
	}
}
