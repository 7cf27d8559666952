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
    }
}
