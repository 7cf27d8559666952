using System.Windows;

namespace Jaldevo.App
{
    public static class FocusExtensions
    {
        /// <summary>
        /// Moves the keyboard focus onto the element.
        /// </summary>
        public static bool MoveFocus(this UIElement element) => element.Focus();
    }
}
