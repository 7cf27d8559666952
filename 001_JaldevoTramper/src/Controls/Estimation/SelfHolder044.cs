using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class SelfHolder044
    {
        internal static void awzu(GridControl grid, ColumnBase column) => grid.CurrentColumn = column;
    }
}
