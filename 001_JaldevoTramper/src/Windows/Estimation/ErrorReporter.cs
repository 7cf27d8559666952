/*
 * Shows an exception's message in an error box over a window, using the window's title or an empty
 * caption.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ErrorReporter
    {
        internal static void Report(Window owner, Exception exception) =>
            MessageBox.Show(owner, exception.Message, owner?.Title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
    }
}
