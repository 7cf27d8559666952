using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class FocusedItemAccessor
    {
        internal static object bgqs(GridControl grid) => grid.CurrentItem;
    }
}
