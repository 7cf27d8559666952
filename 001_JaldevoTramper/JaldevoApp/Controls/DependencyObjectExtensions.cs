/*
 * Gives any dependency object a shortcut to the window that hosts it.
 */
using System.Windows;

namespace Jaldevo.App.Controls
{
    public static class DependencyObjectExtensions
    {
        public static Window GetParentWindow(this DependencyObject element) => Window.GetWindow(element);
    }
}
