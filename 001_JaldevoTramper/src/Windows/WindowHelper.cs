using Jaldevo.App.Windows;

namespace Jaldevo.Uaf.Window
{
    public static class WindowHelper
    {
        public static void Attach(WindowPosition windowPosition, System.Windows.Window window) => windowPosition?.SetWindow(window);
    }
}
