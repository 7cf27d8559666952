using System.Collections.Generic;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    public static class DataControlBaseExtension
    {
        /// <summary>
        /// The visible index of the row <paramref name="rowHandle" />.
        /// </summary>
        public static int GetFocusedVisibleIndexInGrid(this GridControl grid, int rowHandle) => grid.GetRowVisibleIndexByHandle(rowHandle);

        /// <summary>
        /// The visible index of the node row <paramref name="rowHandle" />.
        /// </summary>
        public static int GetFocusedRowListSourceIndex(this TreeListControl treeList, int rowHandle) => treeList.GetRowVisibleIndexByHandle(rowHandle);

        public static int GetVisibleRowCount(this DataControlBase control) => control.VisibleRowCount;

        public static IEnumerable<GridColumn> GetAllColumns(this GridControl grid) => grid.Columns;
    }
}
