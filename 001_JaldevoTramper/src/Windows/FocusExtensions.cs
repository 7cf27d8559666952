using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class FocusExtensions
    {
        /// <summary>
        /// Focuses the element when it can take the focus (shown and enabled).
        /// </summary>
        public static void SafeSetIsFocused(this UIElement element)
        {
            if (element != null && element.IsVisible && element.IsEnabled)
                element.Focus();
        }
    }
}
