using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Windows.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The open hire statement windows, as the invoice list finds them.
    /// </summary>
    public static class HireSoaWindowLookup
    {
        extension(HireSoaWindow)
        {
            /// <summary>
            /// The window of the statement <paramref name="soaId" />; null when none is open.
            /// </summary>
            public static HireSoaWindow FindWindow(int soaId, bool isOpenedOnly) =>
                Application.Current.Windows.OfType<HireSoaWindow>().FirstOrDefault(window => window.SoaId == soaId && (!isOpenedOnly || window.IsOpened));
        }
    }
}
