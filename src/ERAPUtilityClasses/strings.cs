/*
 * Provides an empty-string constant and a Valid text fetched through LANRERIAResourceUtility on
 * every access.
 */
namespace ObmeNia
{
    public static class LANRERIAStringOperations
    {
        public const string EmptyString = "";
    }

    internal static class strings
    {
        internal static string Valid
        {
            get { return LANRERIAResourceUtility.GetStringValue("Valid"); }
        }
    }
}
