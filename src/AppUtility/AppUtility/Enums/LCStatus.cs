/*
 * Received is 0 and Pending is 1, so the default is Received.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum LCStatus
	{

        Received = 0, Pending,
    }
}
