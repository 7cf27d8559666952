using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    public static class ItemAction
    {
        /// <summary>
        /// Enter or the down arrow moves the focus from <paramref name="element" /> to
        /// <paramref name="next" />, the up arrow to <paramref name="previous" />; the key is handled.
        /// </summary>
        public static void EditNextFocusAction(UIElement element, KeyEventArgs e, UIElement previous, UIElement next)
        {
            var target = e.Key == Key.Enter || e.Key == Key.Down ? next : e.Key == Key.Up ? previous : null;
            if (target == null)
                return;

            target.Focus();
            e.Handled = true;
        }
    }
}
