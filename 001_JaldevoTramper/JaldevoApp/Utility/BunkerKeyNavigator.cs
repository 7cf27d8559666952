using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Utility
{
    public static class BunkerKeyNavigator
    {
        /// <summary>
        /// Enter or Tab moves the focus to <paramref name="next" />, Shift+Tab to <paramref name="previous" />.
        /// </summary>
        public static void Navigate(UIElement sender, KeyEventArgs e, UIElement previous, UIElement next)
        {
            bool shift = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            UIElement target = e.Key == Key.Enter || (e.Key == Key.Tab && !shift) ? next : e.Key == Key.Tab ? previous : null;
            if (target != null)
            {
                target.Focus();
                e.Handled = true;
            }
        }
    }
}
