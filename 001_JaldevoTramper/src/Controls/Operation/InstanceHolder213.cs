using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class InstanceHolder213
    {
        /// <summary>
        /// Makes <paramref name="column" /> the grid's current column.
        /// </summary>
        internal static void bjcg(GridControl grid, GridColumn column) => grid.CurrentColumn = column;
    }
}
