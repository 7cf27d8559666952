using Jaldevo.Types.Helpers;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class LocalProvider
    {
        /// <summary>
        /// The localized text of the key; the key itself when no resource has it.
        /// </summary>
        internal static string Text(string key) => Localize.Get(key);
    }
}
