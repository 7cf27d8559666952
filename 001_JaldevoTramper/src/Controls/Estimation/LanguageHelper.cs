using Jaldevo.Types.Helpers;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The program's texts by their resource key; the key itself when no resource has it.
    /// </summary>
    internal static class LanguageHelper
    {
        internal static string GetUIMessage(string key) => Localize.Get(key);

        internal static string GetLocalizedString(string key) => Localize.Get(key);
    }
}
