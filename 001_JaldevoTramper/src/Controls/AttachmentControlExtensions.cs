/*
 * UserControl helpers: one shows a message box owned by the control's window, and the other moves
 * focus out of a search box when Enter or Tab is pressed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls
{
    public static class AttachmentControlExtensions
    {
        public static void ShowToast(this UserControl control, string message)
        {
            var window = Window.GetWindow(control);
            // A control that is not yet in a window gets a message box with no owner and no
            // caption.
            if (window == null)
                System.Windows.MessageBox.Show(message);
            else
                System.Windows.MessageBox.Show(window, message, window.Title);
        }

        /// <summary>
        /// Enter and Tab leave the search box for <paramref name="next" />, Shift+Tab for <paramref name="previous" />.
        /// </summary>
        public static void EnterSearchByTextBox(this UIElement textBox, KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key != Key.Enter && e.Key != Key.Tab)
                return;
            // Shift is checked only with Tab, so Shift+Enter still moves focus to next.
            var target = e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? previous : next;
            target?.Focus();
            // The key is marked handled even when the target is null, so Enter or Tab never
            // reaches the text box itself.
            e.Handled = true;
        }
    }
}
