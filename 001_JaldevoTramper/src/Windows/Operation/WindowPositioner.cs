using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Places a window where its opener asks.
    /// </summary>
    public static class WindowPositioner
    {
        public static void SetPosition(WindowPosition windowPosition, Window window) => windowPosition.SetWindow(window);
    }
}
