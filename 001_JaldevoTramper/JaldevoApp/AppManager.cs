using System.Windows;

namespace Jaldevo.App
{
    /// <summary>
    /// The application's windows as the program reaches them.
    /// </summary>
    public static class AppManager
    {
        public static Window MainWindow => Application.Current?.MainWindow;
    }
}
