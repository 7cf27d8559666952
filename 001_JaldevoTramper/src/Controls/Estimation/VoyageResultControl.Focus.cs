using System.Windows;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageResultControl
    {
        /// <summary>
        /// Whether the focus came in by a key that selects the cell (Enter, or Tab with a modifier).
        /// </summary>
        private bool isFocusSelected;

        private void SetFocusSelected(bool selected)
        {
            isFocusSelected = selected;
        }

        /// <summary>
        /// Puts the focus in a cell of a grid: the column at the index, in the row.
        /// </summary>
        private void SetFocus(GeneralTableView view, int columnIndex, int rowHandle)
        {
            var grid = view.Grid;
            if (grid != null && columnIndex >= 0 && columnIndex < grid.Columns.Count)
            {
                grid.CurrentColumn = grid.Columns[columnIndex];
            }

            view.FocusedRowHandle = rowHandle;
            view.Focus();
            lastFocusedTable = view;
        }

        /// <summary>
        /// The grid that takes the focus is the one the focus returns to.
        /// </summary>
        private void GridControl_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is true && sender is GridControl grid && grid.View is TableView view)
            {
                lastFocusedTable = view;
            }
        }
    }
}
