using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class KeyNavigationExtensions
    {
        /// <summary>
        /// Enter in the editor moves the focus to the target.
        /// </summary>
        public static void KeyDownEnter(this KeyEventArgs e, UIElement editor, UIElement target)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }
            target.Focus();
            e.Handled = true;
        }

        public static bool IsNotFocused(this UIElement element)
        {
            return !element.IsKeyboardFocusWithin;
        }

        /// <summary>
        /// Enter or Tab takes the lookup's value and moves the focus on, Shift+Tab moves it back.
        /// </summary>
        public static void CommitLookup(this UIElement editor, KeyEventArgs e, UIElement previous, UIElement next)
        {
            Jaldevo.App.Utility.BunkerKeyNavigator.Navigate(editor, e, previous, next);
        }

        /// <summary>
        /// Moves the focus from the search editor to the one before or after it, as the key says.
        /// </summary>
        public static void MoveFocusOnKeyDown(this UIElement editor, KeyEventArgs e, UIElement previous, UIElement next)
        {
            Jaldevo.App.Utility.BunkerKeyNavigator.Navigate(editor, e, previous, next);
        }
    }
}
