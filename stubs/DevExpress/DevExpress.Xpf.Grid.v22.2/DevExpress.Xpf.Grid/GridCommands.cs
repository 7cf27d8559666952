// Stand-in for DevExpress GridCommands: holds values and raises events only.
using System.Windows.Input;

namespace DevExpress.Xpf.Grid
{
    public static class GridCommands
    {
        public static readonly RoutedCommand DeleteFocusedRows = new RoutedCommand(nameof(DeleteFocusedRows), typeof(GridCommands));
    }
}
