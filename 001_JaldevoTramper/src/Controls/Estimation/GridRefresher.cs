using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class GridRefresher
    {
        internal static void azsh(GridControl grid, int rowHandle) => grid.RefreshRow(rowHandle);
    }
}
