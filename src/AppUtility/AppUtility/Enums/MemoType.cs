/*
 * Misc is 0, and AllotmentLetter jumps to 243. Later members count on from there, so
 * CancellationLetter is 252.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MemoType
	{
        Misc=0, AllotmentLetter=243, PlotBuyerAgreement, PermissionToMortgage, ConveyanceDeed, IntimationForPossession, PossessionLetter
        , NoDuesCertificate, DemandLetters, CancellationAdvice, CancellationLetter
	}
}
