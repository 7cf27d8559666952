using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class DxInfo
    {
        /// <summary>
        /// Shows an error under the caption, with the message and the error's own text.
        /// </summary>
        public static void Show(Exception ex, string caption, string message)
        {
            MessageBox.Show(message + Environment.NewLine + ex.Message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
