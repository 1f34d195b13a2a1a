namespace ObmeNia
{
	[SmartAssembly.Attributes.DoNotObfuscateType()]
	[SmartAssembly.Attributes.DoNotObfuscate()]
	public enum MeetingType
	{
        /// <summary>
        /// Internal is 0, so an unset meeting type reads as Internal.
        /// </summary>
        Internal=0,External=1
	}
}
