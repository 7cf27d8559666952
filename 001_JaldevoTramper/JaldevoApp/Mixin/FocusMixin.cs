using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Mixin
{
    public static class FocusMixin
    {
        /// <summary>
        /// Gives the control the keyboard focus.
        /// </summary>
        public static void FocusOnLostfocus(this UIElement element)
        {
            element.Focus();
        }

        /// <summary>
        /// Enter moves the focus on: to <paramref name="nextControl" /> when given, else to the next
        /// control.
        /// </summary>
        public static void MoveFocusByEnterKey(this UIElement element, KeyEventArgs e, UIElement nextControl = null)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }

            if (nextControl != null)
            {
                nextControl.Focus();
            }
            else
            {
                element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }

            e.Handled = true;
        }

        /// <summary>
        /// Gives the control the keyboard focus back.
        /// </summary>
        public static void RestoreFocus(this UIElement element)
        {
            element.Focus();
        }
    }
}
