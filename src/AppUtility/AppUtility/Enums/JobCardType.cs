/*
 * PartyMaterial is fixed at 0; Purchase, Knitting and Reprocess follow as 1, 2 and 3.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum JobCardType
	{
        PartyMaterial=0,Purchase,Knitting,Reprocess
	}
}
