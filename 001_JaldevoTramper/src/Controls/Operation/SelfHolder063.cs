using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SelfHolder063
    {
        /// <summary>
        /// The list index of the grid row <paramref name="rowHandle" />.
        /// </summary>
        internal static int axbg(GridControl grid, int rowHandle) => grid.GetListIndexByRowHandle(rowHandle);
    }
}
