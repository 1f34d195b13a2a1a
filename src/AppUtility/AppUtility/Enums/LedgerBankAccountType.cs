/*
 * CC_OD is 0, Current is 1 and Saving is 2 by implicit numbering.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum LedgerBankAccountType
	{
        CC_OD=0,Current,Saving
	}
}
