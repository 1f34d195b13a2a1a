/*
 * Five balance levels, numbered 0 to 4 in declaration order.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum GetBalanceType
	{
		GLGroup, Ledger, SubLedger, Party,SubParty
	}
}
