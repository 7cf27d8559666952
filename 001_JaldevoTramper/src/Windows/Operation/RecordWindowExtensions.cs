using System;
using System.Windows;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Messages, waits and positions of the record windows, on the members of <see cref="BaseWindow" />.
    /// </summary>
    public static class RecordWindowExtensions
    {
        /// <summary>
        /// Asks a yes/no question; true for yes.
        /// </summary>
        public static bool ConfirmMessage(this BaseWindow window, string message) => BaseWindow.ShowQuestion(window, message);

        public static bool ShowConfirmation(this BaseWindow window, string format, params object[] args) => window.ShowQuestion(format, args);

        public static void ShowWarningMessage(this BaseWindow window, string format, params object[] args) => window.ShowWarning(format, args);

        public static void ShowException(this BaseWindow window, Exception exception) => window.ShowErrorMessage(exception);

        /// <summary>
        /// Runs <paramref name="action" /> later on the window's dispatcher.
        /// </summary>
        public static void BeginInvoke(this Window window, Action action, object state) => window.Dispatcher.BeginInvoke(action);

        /// <summary>
        /// Runs <paramref name="action" /> under the wait cursor.
        /// </summary>
        public static void ShowWaitAction(this Window window, Action action)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                action();
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        public static void InvokeBusy(this Window window, Action action) => window.ShowWaitAction(action);

        public static WindowPosition GetThisWindowPosition(this BaseWindow window, WindowStartupLocation startupLocation) =>
            window.GetWindowPosition(startupLocation);

        public static WindowPosition GetThisWindowPosition(this BaseWindow window, Point point, WindowPositionType positionType) =>
            window.GetWindowPosition(point, positionType);

        /// <summary>
        /// The point (<paramref name="x" />, <paramref name="y" />) in the window's coordinates, where a window opened by a button goes.
        /// </summary>
        public static Point GetButtonPosition(this BaseWindow window, double x, double y) => new Point(x, y);

        public static void ShowResult(this Window window, Result result) => result.ShowErrorMessage(window);

        /// <summary>
        /// Shows a failed result over the window.
        /// </summary>
        public static void ShowTopParentResult(this Window window, Result result) => result.ShowErrorMessage(window);

        /// <summary>
        /// Cancel: the window closes without a result.
        /// </summary>
        public static void PressCancel(this Window window) => window.Close();

        public static void MoveToRevoveWindow(this WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// Writes the error to the program's log.
        /// </summary>
        public static void PrintErrorLog(this Exception exception) => Logger.Current.Error(exception);
    }
}
