/*
 * Declares the notification document kinds; LandingMessage, value 0, is the default.
 */
namespace ObmeNia
{
    [SmartAssembly.Attributes.DoNotObfuscateType]
    [SmartAssembly.Attributes.DoNotObfuscate]
    public enum LANRERIANotificationDocumentType
    {
        LandingMessage = 0,
        Flash = 1,
    }
}
