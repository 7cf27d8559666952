using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Windows
{
    public static class WindowExtensions
    {
        /// <summary>
        /// Gives the keyboard focus to <paramref name="element" /> of the window.
        /// </summary>
        public static void SetFocus(this Window window, IInputElement element)
        {
            element?.Focus();
        }

        /// <summary>
        /// Moves the keyboard focus of the window on to the next element.
        /// </summary>
        public static void MoveFocus(this Window window)
        {
            (Keyboard.FocusedElement as UIElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }
    }
}
