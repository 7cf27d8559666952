using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Cell focus helpers of the estimation sheets' port and cargo grids.
    /// </summary>
    public static class GridControlExtensions
    {
        /// <summary>
        /// Focuses the cell of <paramref name="column" /> in the row <paramref name="rowHandle" />.
        /// </summary>
        public static void SelectCell(this GridControl grid, int rowHandle, ColumnBase column)
        {
            grid.View.FocusedRowHandle = rowHandle;
            grid.CurrentColumn = column;
        }

        /// <summary>
        /// Focuses the first cell of the first row.
        /// </summary>
        public static void MoveFirstCell(this GridControl grid)
        {
            grid.View.FocusedRowHandle = 0;
            grid.CurrentColumn = grid.Columns.Count > 0 ? grid.Columns[0] : null;
        }

        public static void SetCurrentColumn(this GridControl grid, ColumnBase column, object unused)
        {
            grid.CurrentColumn = column;
        }

        /// <summary>
        /// Sets the value of the focused row's cell in <paramref name="column" />.
        /// </summary>
        public static void SetCurrentCellValue(this GridControl grid, ColumnBase column, object value)
        {
            grid.SetCellValue(grid.View.FocusedRowHandle, column, value);
        }
    }
}
