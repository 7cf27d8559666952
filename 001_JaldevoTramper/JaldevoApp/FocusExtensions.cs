using System.Windows;

namespace Jaldevo.App
{
    public static class FocusExtensions
    {
        /// <summary>
        /// Gives the keyboard focus to the element.
        /// </summary>
        public static bool SetFocus(this UIElement element) => element.Focus();

        /// <summary>
        /// Moves the keyboard focus onto the element.
        /// </summary>
        public static bool MoveFocus(this UIElement element) => element.Focus();
    }
}
