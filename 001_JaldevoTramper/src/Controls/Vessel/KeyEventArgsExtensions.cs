using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public static class KeyEventArgsExtensions
    {
        /// <summary>
        /// Takes the key and moves the focus to the element after the focused one.
        /// </summary>
        public static void NextKeyDown(this KeyEventArgs e, UIElement owner) => MoveFocus(e, owner, FocusNavigationDirection.Next);

        /// <summary>
        /// Takes the key and moves the focus to the element before the focused one.
        /// </summary>
        public static void PreviousKeyDown(this KeyEventArgs e, UIElement owner) => MoveFocus(e, owner, FocusNavigationDirection.Previous);

        private static void MoveFocus(KeyEventArgs e, UIElement owner, FocusNavigationDirection direction)
        {
            e.Handled = true;
            var element = Keyboard.FocusedElement as UIElement ?? owner;
            element.MoveFocus(new TraversalRequest(direction));
        }
    }
}
