using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    internal static class ColumnFocusSetter
    {
        /// <summary>
        /// Sets the column's cell of the focused row to the value.
        /// </summary>
        internal static void azsf(GridControl grid, ColumnBase column, object value) => grid.SetCellValue(grid.View.FocusedRowHandle, column, value);
    }
}
