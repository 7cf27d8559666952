using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Windows
{
    public static class UIElementExtensions
    {
        /// <summary>
        /// Passes the Enter key on: the focus moves to the next element and the key is handled.
        /// </summary>
        public static void Bubble(this UIElement element, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }
            element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            e.Handled = true;
        }

        /// <summary>
        /// Passes the Enter key on, as <see cref="Bubble" /> does.
        /// </summary>
        public static void InvokeKeyDownAfterKeyUp(this UIElement element, KeyEventArgs e) => element.Bubble(e);

        /// <summary>
        /// Passes the Enter key of a number editor on, as <see cref="Bubble" /> does.
        /// </summary>
        public static void NumericEditPreviewKeyDown(this UIElement element, KeyEventArgs e) => element.Bubble(e);

        public static void SetFocus(this UIElement element) => element.Focus();
    }
}
