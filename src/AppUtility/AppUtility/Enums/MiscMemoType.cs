/*
 * Misc is 0, Document is 1 and Parcel is 2.
 */
namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MiscMemoType
	{
		Misc=0,Document=1,Parcel=2
        

	}
}
