/*
 * Two sections with implicit values 0 and 1; the trailing comma adds nothing.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum ITSection
	{
		ChapterVIA, Section24,
	}
}
