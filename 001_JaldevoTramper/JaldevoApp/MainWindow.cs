using System.Windows;

namespace Jaldevo.App
{
    /// <summary>
    /// The application's main window, once there is one.
    /// </summary>
    public static class MainWindow
    {
        public static Window Current => Application.Current.MainWindow;

        public static Window GetWindow(bool isVisibleOnly)
        {
            Window window = Current;
            return isVisibleOnly && window?.IsVisible != true ? null : window;
        }
    }
}
