using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Controls
{
    public static class FocusMoveExtensions
    {
        /// <summary>
        /// Enter moves the focus to <paramref name="next" />, Shift+Enter to <paramref name="previous" />;
        /// a missing element leaves the key to the control.
        /// </summary>
        public static void MoveFocusOnEnterKey(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next = null)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }

            UIElement target = Keyboard.Modifiers == ModifierKeys.Shift ? previous : next;
            if (target != null)
            {
                target.Focus();
                e.Handled = true;
            }
        }
    }
}
