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

        /// <summary>
        /// Gives the element the focus again, so its focus look is redrawn.
        /// </summary>
        public static void RefreshFocus(this UIElement element)
        {
            if (element == null)
                return;
            if (element.IsKeyboardFocusWithin)
                System.Windows.Input.Keyboard.ClearFocus();
            element.Focus();
        }

        /// <summary>
        /// The width of the vertical scroll bar when the viewer shows it, else 0.
        /// </summary>
        public static double GetVerticalScrollBarWidth(this System.Windows.Controls.ScrollViewer viewer) =>
            viewer.ComputedVerticalScrollBarVisibility == Visibility.Visible ? SystemParameters.VerticalScrollBarWidth : 0;
    }
}
