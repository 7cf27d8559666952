using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class FocusedColumnReader
    {
        internal static ColumnBase azrd(GridControl grid) => grid.CurrentColumn;
    }
}
