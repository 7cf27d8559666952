/*
 * Localized window titles looked up by key. The nesting mirrors a namespace path, but only the
 * innermost class name and the property name make up the key.
 */
using Jaldevo.Types.Helpers;

namespace Jaldevo.Tramper.Windows.PortDa
{
    /// <summary>
    /// The resource texts of the port DA windows, by window.
    /// </summary>
    internal static class DvR
    {
        internal static class Tramper
        {
            internal static class Windows
            {
                internal static class PortDaListWindow
                {
                    /// <summary>
                    /// nameof yields simple names only, so the key is "PortDaListWindow.Title".
                    /// </summary>
                    internal static string Title => Localize.Get(nameof(PortDaListWindow) + "." + nameof(Title));
                }

                internal static class PortDaWindow
                {
                    internal static string Title => Localize.Get(nameof(PortDaWindow) + "." + nameof(Title));
                }
            }
        }
    }
}
