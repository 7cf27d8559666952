using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    internal static class Common
    {
        /// <summary>
        /// Gives <paramref name="element" /> the logical and the keyboard focus.
        /// </summary>
        public static void SetFocus(UIElement element)
        {
            if (element == null)
            {
                return;
            }

            element.Focus();
            Keyboard.Focus(element);
        }
    }
}
