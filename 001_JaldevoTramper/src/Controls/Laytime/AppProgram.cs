using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// How the laytime controls show an error and wait on work.
    /// </summary>
    public static class AppProgram
    {
        public static void ShowException(Exception exception) =>
            MessageBox.Show(exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);

        /// <summary>
        /// Runs <paramref name="action" /> with the wait cursor over <paramref name="window" />;
        /// <paramref name="onError" />, when given, is told of an exception instead of it being
        /// thrown.
        /// </summary>
        public static void CursorWait(Window window, Action action, Action<Exception> onError)
        {
            Cursor cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                action();
            }
            catch (Exception exception) when (onError != null)
            {
                onError(exception);
            }
            finally
            {
                Mouse.OverrideCursor = cursor;
            }
        }
    }
}
