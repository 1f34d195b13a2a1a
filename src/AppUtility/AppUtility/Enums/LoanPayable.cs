/*
 * Monthly is 0 and the default; the other options take 1 to 3.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum LoanPayable
	{
        Monthly=0,BiMonthly=1,OneTime=2,Quarterly=3
	}
}
