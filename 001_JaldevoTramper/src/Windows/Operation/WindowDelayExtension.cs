using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Opens a window after the caller has returned: DelayAction queues the action on the window's
    /// dispatcher, ClosedNormal shows the window as a dialog and runs the action when it closes
    /// with a positive result.
    /// </summary>
    public static class WindowDelayExtension
    {
        public static void DelayAction(this Window window, Action action)
        {
            window.Dispatcher.BeginInvoke(action);
        }

        public static bool? ClosedNormal(this Window window, Action onSaved = null)
        {
            bool? result = window.ShowDialog();
            if (result == true)
                onSaved?.Invoke();
            return result;
        }

        public static bool? IsSaved(this Window window) => window.DialogResult;

        public static bool IsShown(this Window window) => window.IsVisible;
    }
}
