using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Utility
{
    public static class Validator
    {
        /// <summary>
        /// Tab or Enter on the last cell of the last row moves the focus to <paramref name="next" />;
        /// Shift+Tab on the first cell of the first row moves it to <paramref name="previous" />.
        /// </summary>
        public static void GotoNextCell(TableView view, KeyEventArgs e, UIElement previous, UIElement next)
        {
            GridControl grid = view.Grid;
            if (grid == null || (e.Key != Key.Tab && e.Key != Key.Enter))
            {
                return;
            }
            bool backwards = e.Key == Key.Tab && Keyboard.Modifiers.HasFlag(ModifierKeys.Shift);
            if (backwards)
            {
                if (previous != null && view.FocusedRowHandle <= 0 && grid.CurrentColumn == grid.Columns.FirstOrDefault())
                {
                    previous.Focus();
                    e.Handled = true;
                }
                return;
            }
            if (next != null && view.FocusedRowHandle >= grid.VisibleRowCount - 1 && grid.CurrentColumn == grid.Columns.LastOrDefault())
            {
                next.Focus();
                e.Handled = true;
            }
        }
    }
}
