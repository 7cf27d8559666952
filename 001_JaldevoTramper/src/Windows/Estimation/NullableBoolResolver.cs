using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class NullableBoolResolver
    {
        /// <summary>
        /// Whether the window is shown; the default before it is loaded.
        /// </summary>
        internal static bool? Resolve(Window window, bool defaultValue) => window.IsLoaded ? window.IsVisible : defaultValue;
    }
}
