using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class WindowExt
    {
        /// <summary>
        /// The application's main window, or the window that hosts <paramref name="element" /> when there is none.
        /// </summary>
        public static Window GetMainWindow(DependencyObject element)
        {
            return Application.Current?.MainWindow ?? Window.GetWindow(element);
        }

        /// <summary>
        /// Brings the window to the front, restoring it when minimized; the note goes to the trace.
        /// </summary>
        public static void BringFront(Window window, string note)
        {
            System.Diagnostics.Trace.WriteLine(note);
            if (window.WindowState == WindowState.Minimized)
                window.WindowState = WindowState.Normal;
            window.Activate();
        }

        /// <summary>
        /// Asks the question on the UI thread and runs <paramref name="onYes" /> when it is answered yes.
        /// </summary>
        public static void ConfirmSynced(string message, string caption, Action onYes)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (MessageBox.Show(message, caption ?? string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    onYes?.Invoke();
            });
        }
    }
}
