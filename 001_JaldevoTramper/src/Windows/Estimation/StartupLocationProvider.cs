/*
 * Wraps an owner window and a startup location into a WindowPosition for opening other windows.
 */
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class StartupLocationProvider
    {
        internal static WindowPosition GetLocation(Window owner, WindowStartupLocation startupLocation) => new WindowPosition(owner, startupLocation);
    }
}
