using System.Windows;

namespace Jaldevo.App
{
    public static class WindowUtils
    {
        /// <summary>
        /// The window that hosts <paramref name="element" />, or null when there is none.
        /// </summary>
        public static Window GetParentWindow(DependencyObject element)
        {
            return Window.GetWindow(element);
        }
    }
}
