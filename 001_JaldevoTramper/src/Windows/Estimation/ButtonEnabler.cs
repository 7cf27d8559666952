/*
 * Turns a UI element's IsEnabled on or off; a null element is skipped.
 */
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ButtonEnabler
    {
        internal static void SetEnabled(UIElement button, bool enabled)
        {
            if (button != null)
                button.IsEnabled = enabled;
        }
    }
}
