/*
 * NA is 0, the default; FirstHalf is 1 and SecondHalf is 2.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
    public enum LeaveIn
    {
        NA = 0, FirstHalf = 1, SecondHalf = 2
    }
}
