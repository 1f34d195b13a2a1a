/*
 * DeductFromSalary is 0, the default; CashReturn is 1.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum LoanPayoption
	{
        DeductFromSalary=0,CashReturn=1
	}
}
