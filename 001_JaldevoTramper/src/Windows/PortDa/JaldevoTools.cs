using Jaldevo.Types.Helpers;

namespace Jaldevo.Tramper.Windows.PortDa
{
    /// <summary>
    /// Texts of the port DA windows by their resource key.
    /// </summary>
    internal static class JaldevoTools
    {
        /// <summary>
        /// The resource text of the key; the key itself when no resource has it.
        /// </summary>
        internal static string GetEmu(string key) => Localize.Get(key);
    }
}
