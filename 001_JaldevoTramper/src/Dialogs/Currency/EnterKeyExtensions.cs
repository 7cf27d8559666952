using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Extensions
{
    public static class EnterKeyExtensions
    {
        /// <summary>
        /// Enter moves the focus to <paramref name="next" />, Shift+Enter to <paramref name="previous" />.
        /// </summary>
        public static void ProcessEnterKey(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key != Key.Enter)
                return;
            var target = (Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? previous : next;
            if (target == null)
                return;
            target.Focus();
            e.Handled = true;
        }
    }
}
