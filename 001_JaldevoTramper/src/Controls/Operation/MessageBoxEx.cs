using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class MessageBoxEx
    {
        /// <summary>
        /// Shows <paramref name="message" /> over the window that holds <paramref name="element" />.
        /// </summary>
        public static MessageBoxResult Show(DependencyObject element, string message)
        {
            var owner = Window.GetWindow(element);
            return owner == null ? MessageBox.Show(message) : MessageBox.Show(owner, message);
        }

        /// <summary>
        /// Asks <paramref name="message" /> over the window that holds <paramref name="element" />; true for yes.
        /// </summary>
        public static bool Confirm(DependencyObject element, string message) => Jaldevo.Tramper.Extension.ControlExtension.Confirm(element, message);

        /// <summary>
        /// Shows the text of <paramref name="messageKey" /> over <paramref name="owner" />.
        /// </summary>
        public static MessageBoxResult Show(string messageKey, Window owner, Jaldevo.App.Dialogs.MessageDialogType type) =>
            Jaldevo.App.Dialogs.MessageDialog.Show(Jaldevo.Types.Helpers.Localize.Get(messageKey), owner, type);
    }
}
