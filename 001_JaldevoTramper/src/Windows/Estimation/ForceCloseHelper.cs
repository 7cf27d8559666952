
/*
 * Closes a window directly through Window.Close.
 */
namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ForceCloseHelper
    {
        internal static void ForceClose(System.Windows.Window window) => window.Close();
    }
}
