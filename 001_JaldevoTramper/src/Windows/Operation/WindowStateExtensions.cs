using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class WindowStateExtensions
    {
        /// <summary>
        /// True when no window is given or it is not on screen (not shown yet, or closed).
        /// </summary>
        public static bool IsNullOrClosed(this Window window) => window == null || !window.IsLoaded;
    }
}
