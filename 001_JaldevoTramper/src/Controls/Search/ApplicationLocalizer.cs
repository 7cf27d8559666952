/*
 * Looks nothing up: GetString returns the key it is given.
 */
namespace Jaldevo.Tramper.Controls.Search
{
    public static class ApplicationLocalizer
    {
        public static string GetString(string key) => key;
    }
}
