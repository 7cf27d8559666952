using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Shows a window after running the set-up its caller hands over.
    /// </summary>
    public static class WindowShowExtension
    {
        public static void ShowWindow(this Window window, Action setUp)
        {
            setUp?.Invoke();
            window.Show();
        }

        public static bool? CustomShowDialog(this Window window, Action setUp)
        {
            setUp?.Invoke();
            return window.ShowDialog();
        }

        /// <summary>
        /// Runs the action once, the first time the window is activated.
        /// </summary>
        public static void SafeActivated(this Window window, Action action)
        {
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                window.Activated -= handler;
                action?.Invoke();
            };
            window.Activated += handler;
        }
    }
}
