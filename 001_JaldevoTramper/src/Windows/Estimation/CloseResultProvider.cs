using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class CloseResultProvider
    {
        /// <summary>
        /// The name a window is known by when it closes: its title.
        /// </summary>
        internal static string GetResult(Window window) => window.Title;
    }
}
