/*
 * Three schemes with explicit codes; General is 0, the default.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum InventoryTypeScheme
	{
		General = 0, EWS =1, NPNL = 2
	}
}
