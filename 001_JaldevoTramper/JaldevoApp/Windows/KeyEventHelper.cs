using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Windows
{
    public static class KeyEventHelper
    {
        /// <summary>
        /// Passes the Enter key of <paramref name="element" /> on to the next element.
        /// </summary>
        public static void ForwardKeyDown(UIElement element, KeyEventArgs e) => element.Bubble(e);
    }
}
