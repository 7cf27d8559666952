using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Runs work on a window: under the wait cursor, or once the window is confirmed.
    /// </summary>
    public static class WindowActionExtensions
    {
        public static void Execute(this Window window, Action action)
        {
            var cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                action();
            }
            finally
            {
                Mouse.OverrideCursor = cursor;
            }
        }

        /// <summary>
        /// Shows the window as a dialog; the action runs when it closes confirmed.
        /// </summary>
        public static void With(this Window window, Action onConfirmed)
        {
            if (window.ShowDialog() == true)
                onConfirmed();
        }
    }
}
