using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    internal static class SingletonHolder5424
    {
        /// <summary>
        /// The value of the column's cell in the focused row.
        /// </summary>
        internal static object cdob(GridControl grid, ColumnBase column) => grid.GetCellValue(grid.View.FocusedRowHandle, column);
    }
}
