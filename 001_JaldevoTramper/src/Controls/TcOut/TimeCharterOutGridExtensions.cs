/*
 * Small extensions the time charter out controls use to test where the focus sits in a table view,
 * to refresh rows through the view's grid and to prepare editors. The parameterless row refresh
 * passes on the focused row handle.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public static class TimeCharterOutGridExtensions
    {
        public static bool IsFirstCell(this TableView view) => view.IsFirstCellFocused();

        public static bool IsLastCell(this TableView view)
        {
            var grid = view.Grid;
            // The last cell means the focused row handle is at or past VisibleRowCount - 1 and the
            // last column has the focus. For example, with 5 visible rows, handle 4 counts.
            // Without a grid the result is false.
            return grid != null && view.FocusedRowHandle >= grid.VisibleRowCount - 1 && view.IsLastColumnFocused();
        }

        public static void RefreshRow(this TableView view) => view.RefreshRow(view.FocusedRowHandle);

        /// <summary>
        /// Does nothing when the view has no grid.
        /// </summary>
        public static void RefreshRow(this TableView view, int rowHandle) => view.Grid?.RefreshRow(rowHandle);

        public static void FocusColumnOnRefreshRow(this GridControl grid, GridColumn column) => grid.CurrentColumn = column;

        public static void ApplyEditorActivatedAndSelectAll(this PopupBaseEdit edit) => edit.SelectAll();

        /// <summary>
        /// Whether the supply is charged to an account.
        /// </summary>
        public static bool HasAccount(this TimeCharterOutPortSupply supply) => supply.Account != null;
    }
}
