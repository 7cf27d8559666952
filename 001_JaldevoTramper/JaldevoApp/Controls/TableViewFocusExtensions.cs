using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    public static class TableViewFocusExtensions
    {
        /// <summary>
        /// Whether the key moves the focus out of the grid: up from its first row or down from its
        /// last.
        /// </summary>
        public static bool IsFocusLeaving(this TableView view, KeyEventArgs e)
        {
            int lastRowHandle = (view.Grid?.VisibleRowCount ?? 0) - 1;
            return (e.Key == Key.Up && view.FocusedRowHandle <= 0) || (e.Key == Key.Down && view.FocusedRowHandle >= lastRowHandle);
        }

        /// <summary>
        /// Whether the last column of the grid has the focus.
        /// </summary>
        public static bool IsLastColumnFocused(this TableView view)
        {
            var grid = view.Grid;
            return grid != null && grid.Columns.Count > 0 && grid.CurrentColumn == grid.Columns[grid.Columns.Count - 1];
        }

        /// <summary>
        /// Tab out of the first cell runs <paramref name="movePrevious" />, out of the last cell
        /// <paramref name="moveNext" />.
        /// </summary>
        public static void MoveFocusAtEdge(this TableView view, KeyEventArgs e, Action movePrevious, Action moveNext)
        {
            var grid = view.Grid;
            if (grid == null || e.Key != Key.Tab)
            {
                return;
            }

            bool backward = Keyboard.Modifiers == ModifierKeys.Shift;
            bool atFirst = view.FocusedRowHandle <= 0 && (grid.Columns.Count == 0 || grid.CurrentColumn == grid.Columns[0]);
            bool atLast = view.FocusedRowHandle >= grid.VisibleRowCount - 1 && view.IsLastColumnFocused();
            if (backward && atFirst)
            {
                movePrevious?.Invoke();
                e.Handled = true;
            }
            else if (!backward && atLast)
            {
                moveNext?.Invoke();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Whether the key moves the focus out of the grid, as <see cref="IsFocusLeaving" /> tells.
        /// </summary>
        public static bool IsFocusAtEdge(this TableView view, KeyEventArgs e) => view.IsFocusLeaving(e);

        public static bool IsFocusedCellEditorOpen(this TableView view) => view.IsEditing;

        /// <summary>
        /// Whether the first cell of the grid has the focus.
        /// </summary>
        public static bool IsFirstCellFocused(this TableView view)
        {
            var grid = view.Grid;
            return grid != null && view.FocusedRowHandle <= 0 && (grid.Columns.Count == 0 || grid.CurrentColumn == grid.Columns[0]);
        }

        /// <summary>
        /// Tab out of the grid's edges: backward runs <paramref name="movePrevious" />, forward
        /// <paramref name="moveNext" />.
        /// </summary>
        public static void ControlKeyAction(this TableView view, KeyEventArgs e, Action movePrevious, Action moveNext)
        {
            view.MoveFocusAtEdge(e, movePrevious, moveNext);
        }

        /// <summary>
        /// Whether the cells of the column can be edited.
        /// </summary>
        public static bool IsColumnEditable(this GridColumn column)
        {
            return column.AllowFocus && !column.ReadOnly;
        }
    }
}
