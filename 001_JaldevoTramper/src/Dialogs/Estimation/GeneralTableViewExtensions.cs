using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    /// <summary>
    /// Focus moves of the workbook control dialog's table views.
    /// </summary>
    public static class GeneralTableViewExtensions
    {
        /// <summary>
        /// Moves the focus on to the view's next cell.
        /// </summary>
        public static void MoveNextCellTop_Net(this GeneralTableView view) => view.MoveNextCell();

        /// <summary>
        /// Moves the focus from the view to the next view, on the given column when one is given.
        /// </summary>
        public static void MoveNextView(this GeneralTableView view, DataViewBase nextView, ColumnBase column)
        {
            if (column != null)
                nextView.FocusedColumn = column;
            nextView.Focus();
        }
    }
}
