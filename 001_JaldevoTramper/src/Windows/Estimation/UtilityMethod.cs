using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class UtilityMethod
    {
        /// <summary>
        /// Registers the apply step, run when the window is closed confirmed. A caller that shows
        /// the window itself (and reads its result) does so right after this call; any other window
        /// is shown as a dialog here once the caller is done, so no window is shown twice.
        /// </summary>
        internal static void ActionInvoke(Window window, Action apply)
        {
            bool closed = false;
            window.Closed += (sender, e) =>
            {
                closed = true;
                if (window.DialogResult == true)
                    apply();
            };
            window.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!closed && new System.Windows.Interop.WindowInteropHelper(window).Handle == IntPtr.Zero)
                    window.ShowDialog();
            }));
        }
    }
}
