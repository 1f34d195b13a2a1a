/*
 * Measurement kinds numbered implicitly: Length 0, Chest 1, Bottom 2, Shoulder 3, SleeveLength 4,
 * Seamability 5.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MeasurementType
	{
      
        Length
        , Chest
        , Bottom
        , Shoulder
        , SleeveLength
        , Seamability       
	}
}
