/*
 * Payment kinds coded 0 to 4; Prepaid is the default.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MarketPlacePaymentType
	{
		Prepaid=0,Postpaid=1,Protection=2,Insurance=3,Others=4
	}
}
