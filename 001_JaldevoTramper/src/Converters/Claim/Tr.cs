using System.Windows;

namespace Jaldevo.Tramper.Converters.Claim
{
    /// <summary>
    /// Looks up a display text by its resource key; a key with no text gives the key itself.
    /// </summary>
    public static class Tr
    {
        public static string Get(string key)
        {
            return Application.Current?.TryFindResource(key) as string ?? key;
        }
    }
}
