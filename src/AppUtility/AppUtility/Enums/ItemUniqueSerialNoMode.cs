/*
 * Serial-number modes with explicit codes 0 to 3; NotRequired is 0, the default.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum ItemUniqueSerialNoMode
	{
		NotRequired = 0, Received_GenerateTag =1, Issue_SetDetail = 2, JustForTagging=3
	}
}
