using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Voyage;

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
        public static VoyagePortItem GetFocusedVoyageItem(this GridControl grid) => grid.CurrentItem as VoyagePortItem;

        /// <summary>
        /// Whether the focused cell, a shore crane cell, is checked.
        /// </summary>
        public static bool IsOnlyShoreCrane(this GridControl grid) => grid.GetCellValue(grid.View.FocusedRowHandle, grid.CurrentColumn) is true;

        /// <summary>
        /// The focused port's working time is no longer taken as saved; its work cell is redrawn.
        /// </summary>
        public static void ClearIsWorkSaved(this GridControl grid, ColumnBase workColumn)
        {
            if (grid.GetFocusedVoyageItem() is VoyagePortItem item)
            {
                item.IsWorkSaved = false;
                grid.RefreshRow(grid.View.FocusedRowHandle);
            }
        }
    }
}
