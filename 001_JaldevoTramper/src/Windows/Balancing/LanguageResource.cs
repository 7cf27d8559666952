using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public static class LanguageResource
    {
        /// <summary>
        /// The resource text of the key; the key itself when no resource has it.
        /// </summary>
        public static string GetText(string key) => Application.Current?.TryFindResource(key) as string ?? key;
    }
}
