/*
 * Codes start at 1, so value 0 names no label type.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum LabelType
	{
        Box=1,Packet=2,Unit=3
	}
}
