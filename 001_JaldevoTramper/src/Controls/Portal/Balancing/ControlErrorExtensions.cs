using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class ControlErrorExtensions
    {
        /// <summary>
        /// Shows the exception's message as an error.
        /// </summary>
        public static void ShowError(this FrameworkElement element, Exception exception)
        {
            Jaldevo.App.MessageBox.ShowError(exception);
        }
    }
}
