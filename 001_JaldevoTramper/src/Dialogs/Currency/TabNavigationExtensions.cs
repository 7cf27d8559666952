using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public static class TabNavigationExtensions
    {
        /// <summary>
        /// On Tab, moves the focus to <paramref name="next" />, on Shift+Tab to <paramref name="previous" />, and handles the key;
        /// other keys pass.
        /// </summary>
        public static void HandleTabNavigation(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.HandleTabNavigation(e, () => Common.SetFocus(previous), () => Common.SetFocus(next));

        public static void HandleTabNavigation(this UIElement element, KeyEventArgs e, Action previous, Action next)
        {
            if (e.Key != Key.Tab)
            {
                return;
            }

            ((e.KeyboardDevice.Modifiers & ModifierKeys.Shift) != 0 ? previous : next)?.Invoke();
            e.Handled = true;
        }

        public static void MoveFocus(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.HandleTabNavigation(e, previous, next);
    }
}
