using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class AppExtension
    {
        /// <summary>
        /// Shows the exception to the user over the window.
        /// </summary>
        internal static void ShowException(Exception exception, Window owner) => Jaldevo.App.MessageBox.ShowError(exception);
    }
}
