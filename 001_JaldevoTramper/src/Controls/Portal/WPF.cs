using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class WPF
    {
        /// <summary>
        /// Shows the message of the key over the element's window, filled in with the arguments,
        /// with yes and no buttons: the callers that ask compare the answer with Yes.
        /// </summary>
        public static MessageDialogResult MessageBoxShow(DependencyObject element, string key, object[] args = null)
        {
            var text = ResourceLookup.Lookup(key);
            if (args != null && args.Length > 0)
                text = string.Format(text, args);

            var owner = Window.GetWindow(element);
            const MessageBoxButton button = MessageBoxButton.YesNo;
            const MessageBoxImage image = MessageBoxImage.Question;
            var result = owner != null
                ? MessageBox.Show(owner, text, owner.Title, button, image)
                : MessageBox.Show(text, string.Empty, button, image);

            switch (result)
            {
                case MessageBoxResult.Yes: return MessageDialogResult.Yes;
                case MessageBoxResult.No: return MessageDialogResult.No;
                case MessageBoxResult.OK: return MessageDialogResult.OK;
                case MessageBoxResult.Cancel: return MessageDialogResult.Cancel;
                default: return MessageDialogResult.None;
            }
        }
    }
}
