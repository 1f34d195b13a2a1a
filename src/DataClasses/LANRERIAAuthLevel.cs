/*
 * Defines the integer constant CreatedLevel, set to 1, for authorization levels.
 */
namespace ObmeNia
{
    public static class LANRERIAAuthLevel
    {
        public const int CreatedLevel = 1;
    }
}
