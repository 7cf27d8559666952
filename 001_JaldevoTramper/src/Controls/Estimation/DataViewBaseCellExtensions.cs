using System.Linq;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class DataViewBaseCellExtensions
    {
        /// <summary>
        /// The view itself when moving forward into it lands on a cell (it has a row and a focusable column), else null.
        /// </summary>
        public static DataViewBase GetNextCellView(this DataViewBase view) => HasCell(view) ? view : null;

        /// <summary>
        /// The view itself when moving back into it lands on a cell, else null.
        /// </summary>
        public static DataViewBase GetPrevCellView(this DataViewBase view) => HasCell(view) ? view : null;

        private static bool HasCell(DataViewBase view) =>
            view.DataControl is GridControl grid && grid.VisibleRowCount > 0 && grid.Columns.Any(c => c.Visible && c.AllowFocus);
    }
}
