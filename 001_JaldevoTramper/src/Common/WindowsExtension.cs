using Jaldevo.App.Windows;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Common
{
    /// <summary>
    /// The list windows the freight invoice opens.
    /// </summary>
    public static class WindowsExtension
    {
        public static OperationListWindow GetOperationListWindow(WindowPosition windowPosition, bool isSelectMode) =>
            new OperationListWindow(windowPosition, isSelectMode);
    }
}
