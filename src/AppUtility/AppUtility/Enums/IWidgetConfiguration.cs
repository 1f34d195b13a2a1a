/*
 * Defines a get and set pair through which an implementer hands out and accepts a configuration
 * object.
 */
namespace ObmeNia
{
    [SmartAssembly.Attributes.DoNotObfuscateType()]
    [SmartAssembly.Attributes.DoNotObfuscate()]
    public interface IWidgetConfiguration
    {
        LANRERIAWidgetConfiguration GetWidgetConfiguration();
        void SetConfigureWidget(LANRERIAWidgetConfiguration widgetConfiguration);
    }

    /// <summary>
    /// This class declares no members, so an instance carries no settings of its own.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscateType()]
    [SmartAssembly.Attributes.DoNotObfuscate()]
    public class LANRERIAWidgetConfiguration
    {
    }
}
