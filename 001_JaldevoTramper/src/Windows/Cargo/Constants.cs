/*
 * Holds the message shown when a cargo opens read-only.
 */
namespace Jaldevo.Tramper.Windows.Cargo;

public static class Constants
{
    public const string NoEditRightSoa = "This cargo is being edited in another window, so it opens read-only.";
}
