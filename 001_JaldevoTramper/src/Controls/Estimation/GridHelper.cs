using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Cell look-ups of the estimation sheets' grids.
    /// </summary>
    public static class GridHelper
    {
        public static object GetCurrentCellValue(GridControl grid) => grid.GetCellValue(grid.View.FocusedRowHandle, grid.CurrentColumn);

        /// <summary>
        /// The visible index of the first row whose cell in <paramref name="column" /> holds <paramref name="value" />; -1 when none does.
        /// </summary>
        public static int FindRowIndexByValue(GridControl grid, ColumnBase column, object value)
        {
            for (int index = 0; index < grid.VisibleRowCount; index++)
            {
                if (Equals(grid.GetCellValue(grid.GetRowHandleByVisibleIndex(index), column), value))
                    return index;
            }
            return -1;
        }
    }
}
