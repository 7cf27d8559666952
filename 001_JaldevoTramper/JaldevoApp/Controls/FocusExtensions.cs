using System.Windows;

namespace Jaldevo.App.Controls
{
    public static class FocusExtensions
    {
        public static bool SetFocus(this UIElement element) => element.Focus();
    }
}
