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

        /// <summary>
        /// Tab runs <paramref name="next" />, Shift+Tab <paramref name="previous" />, in place of the
        /// usual move; a missing action leaves the key to the control.
        /// </summary>
        public static void FocusNextControl(this UIElement element, KeyEventArgs e, System.Action previous, System.Action next)
        {
            if (e.Key != Key.Tab)
            {
                return;
            }

            System.Action move = Keyboard.Modifiers == ModifierKeys.Shift ? previous : next;
            if (move != null)
            {
                move();
                e.Handled = true;
            }
        }
    }
}
