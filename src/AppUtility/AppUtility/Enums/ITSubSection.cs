/*
 * Subsection codes with explicit values 1 to 23. Each value is used once, and members are not
 * declared in numeric order.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum ITSubSection
	{
		/// <summary>
		/// No member has value 0, so default(ITSubSection) is an unnamed value.
		/// </summary>
		SS80C = 1,
		/// <summary>
		/// Values come from the explicit codes, not from position. SS80D_SelfMediPremium is 4 even
		/// though it is declared second.
		/// </summary>
		SS80D_SelfMediPremium = 4,
		SS80G_WithoutCaping = 2,
		SS80CCC = 3,
		SS80DD_DependentDisabled = 5,
		SS80DDB_SpeDiseaseBelow60 = 6,
		SS80E = 7,
		SS80CCD = 8,
		SS80TTA = 9,
		SS80CCG = 10,
		SS80D_SelfSeniorMediPremium = 11,
		SS80D_ParentMediPremium = 12,
		SS80D_ParentSeniorMediPremium = 13,
		SS80D_ParentMediCheckup = 14,
		SS80D_ParentSeniorMediCheckup = 15,
		SS80U_SelfDisabled = 16,
		SS80U_SelfSeverelyDisabled = 17,
		SS80DD_DependentSeverelyDisabled = 18,
		SS80DDB_SpeDiseaseSenior = 19,
		SS80DDB_SpeDiseaseVerySenior = 20,
		SS80G_10PerOfGrossIncome = 21,
		SS80D_SelfMediCheckup = 22,
		SS80D_SelfSeniorMediCheckup=23,
	}
}
