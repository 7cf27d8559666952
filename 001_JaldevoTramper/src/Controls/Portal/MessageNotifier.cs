using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class MessageNotifier
    {
        /// <summary>
        /// Asks a question: 1 for yes, 0 for no, -1 for cancel. With 2 buttons given the cancel
        /// answer is offered too.
        /// </summary>
        public static int Question(string message, int buttons)
        {
            var result = System.Windows.MessageBox.Show(message, string.Empty, buttons >= 2 ? MessageBoxButton.YesNoCancel : MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result switch
            {
                MessageBoxResult.Yes => 1,
                MessageBoxResult.No => 0,
                _ => -1,
            };
        }
    }
}
