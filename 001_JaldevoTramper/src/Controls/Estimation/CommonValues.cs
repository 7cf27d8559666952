using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The cell moves the grids of the workbook variables share.
    /// </summary>
    public static class CommonValues
    {
        /// <summary>
        /// Tab out of the first cell runs <paramref name="movePrevious" />, out of the last cell <paramref name="moveNext" />.
        /// </summary>
        public static void HandleCellMoveKey(GeneralTableView view, KeyEventArgs e, Action movePrevious, Action moveNext)
        {
            view.MoveFocusAtEdge(e, movePrevious, moveNext);
        }

        /// <summary>
        /// Leaves <paramref name="view" /> for the first cell (or the given column of the first row) of <paramref name="nextView" />.
        /// </summary>
        public static void FocusFirstCellOf(GeneralTableView view, GeneralTableView nextView, GridColumn column)
        {
            view.CloseEditor();
            if (column == null)
            {
                nextView.FocusFirstRowCell();
                return;
            }

            nextView.Grid.CurrentColumn = column;
            nextView.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Leaves <paramref name="view" /> for the last cell (or the given column of the last row) of <paramref name="previousView" />.
        /// </summary>
        public static void FocusLastCellOf(GeneralTableView view, GeneralTableView previousView, GridColumn column)
        {
            view.CloseEditor();
            if (column == null)
            {
                previousView.FocusLastRowCell();
                return;
            }

            previousView.Grid.CurrentColumn = column;
            previousView.FocusedRowHandle = previousView.Grid.VisibleRowCount - 1;
        }
    }
}
