/*
 * Lists operations by explicit codes 0 to 12. Because each code is set explicitly, reordering
 * members would not change any member's value.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum GarmentOperation
	{
		/// <summary>
		/// None is -1, outside the 0 to 12 range the other members use.
		/// </summary>
		None = -1,
		GarmentAverageDetail_Circular=0,
		GarmentAverageDetail_FlatKnit=1,
		GarmentAverageDetail_Tape=2,
		CalculationSheet_AverageCalculation=3,
		CalculationSheet_FabricCalculation=4,
		CalculationSheet_FabricCalculationForFlatKnit=5,
		CalculationSheet_YarnRequirement=6,
		ComboChart_Normal=7,
		ComboChart_Complex=8,
	    PurchaseRequirement_Fabric=9,
		PurchaseRequirement_Yarn=10,
        ReleaseUnrelease_History = 11,
        PurchaseRequirement_Service = 12
    }
}
