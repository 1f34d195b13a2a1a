/*
 * Holds the shared text constant for a successful save message.
 */
namespace ObmeNia
{
    public static class LANRERIAStringConstants
    {
        public const string SaveSucess = "Saved successfully";
    }
}
