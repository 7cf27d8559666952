using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class WindowExt
    {
        /// <summary>
        /// The application's main window, or the window that hosts <paramref name="element" /> when there is none.
        /// </summary>
        public static Window GetMainWindow(DependencyObject element)
        {
            return Application.Current?.MainWindow ?? Window.GetWindow(element);
        }
    }
}
