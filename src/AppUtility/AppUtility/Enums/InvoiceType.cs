/*
 * Invoice kinds with explicit codes 0 to 5. Progressive is 0 and is therefore the default value.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum InvoiceType
	{
		Progressive = 0,
        Advance = 1,
        Retention1 = 2,
        Retention2 = 3,
        RetentionOther = 4,
        Goods = 5
	}
}
