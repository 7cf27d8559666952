using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class StartupLayoutApplier
    {
        /// <summary>
        /// The window's state once it is shown: whether it stays on top, and whether it takes the focus.
        /// </summary>
        internal static void Apply(Window window, bool topmost, bool activate)
        {
            window.Topmost = topmost;
            if (activate)
                window.Activate();
        }
    }
}
