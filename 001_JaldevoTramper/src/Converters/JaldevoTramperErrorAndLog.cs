using System;
using System.Windows;

namespace Jaldevo.Tramper
{
    public static class JaldevoTramperErrorAndLog
    {
        /// <summary>
        /// Shows the message, followed by the detail caption and the exception text.
        /// </summary>
        public static void ShowException(Exception exception, string message, string detailCaption)
        {
            MessageBox.Show($"{message}{Environment.NewLine}{detailCaption}{Environment.NewLine}{exception}");
        }
    }
}
