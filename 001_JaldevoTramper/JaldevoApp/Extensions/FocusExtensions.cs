using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Extensions
{
    public static class FocusExtensions
    {
        /// <summary>
        /// On Enter, moves the focus to <paramref name="next" />, or with Shift to <paramref name="previous" />.
        /// </summary>
        public static void MoveFocusByKeyEnter(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key != Key.Enter)
                return;
            var target = (Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? previous : next;
            target?.Focus();
            e.Handled = true;
        }

        /// <summary>
        /// Focuses the first cell of the view's first row.
        /// </summary>
        public static void FocusFirstCell(this TableView view)
        {
            view.FocusedRowHandle = 0;
            if (view.Grid != null && view.Grid.Columns.Count > 0)
                view.Grid.CurrentColumn = view.Grid.Columns[0];
            view.Focus();
        }

        /// <summary>
        /// Whether the focused cell of the view holds a value.
        /// </summary>
        public static bool CellHasValue(this TableView view)
        {
            var grid = view.Grid;
            return grid?.CurrentColumn != null && grid.GetCellValue(view.FocusedRowHandle, grid.CurrentColumn) != null;
        }

        /// <summary>
        /// On Tab, moves the focus out of the view to <paramref name="next" />, or with Shift to <paramref name="previous" />.
        /// </summary>
        public static void MoveTableViewToNextControl(this TableView view, KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key != Key.Tab)
                return;
            var target = (Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? previous : next;
            target?.Focus();
            e.Handled = true;
        }
    }
}
