using System.Windows;
using System.Windows.Input;

namespace Jaldevo
{
    public static class UIElementExtensions
    {
        /// <summary>
        /// Moves the keyboard focus from <paramref name="element" /> as <paramref name="request" /> says.
        /// </summary>
        public static bool MoveToNextControl(this UIElement element, TraversalRequest request)
        {
            return element.MoveFocus(request);
        }
    }
}
