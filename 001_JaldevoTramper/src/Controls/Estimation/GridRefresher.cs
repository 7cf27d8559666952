using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    internal static class GridRefresher
    {
        internal static void azsh(GridControl grid, int rowHandle) => grid.RefreshRow(rowHandle);
    }
}
