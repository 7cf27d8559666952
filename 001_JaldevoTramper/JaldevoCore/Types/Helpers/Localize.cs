using System.Windows;

namespace Jaldevo.Types.Helpers
{
    /// <summary>
    /// Texts of the program's resources by their key.
    /// </summary>
    public static class Localize
    {
        /// <summary>
        /// The resource text of the key; the key itself when no resource has it.
        /// </summary>
        public static string Get(string key) => Application.Current?.TryFindResource(key) as string ?? key;
    }
}
