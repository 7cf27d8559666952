using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class WindowPositionHelper
    {
        public static void SetTramperWPFWindowPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);
    }
}
