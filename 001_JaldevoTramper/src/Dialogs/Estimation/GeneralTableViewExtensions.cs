using System;
using System.Windows;
using System.Windows.Input;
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

        /// <summary>
        /// A key that leaves the view runs the backward or the forward step.
        /// </summary>
        public static void EditCancel(this GeneralTableView view, KeyEventArgs e, Action previous, Action next) =>
            view.MoveFocus(e, previous, next);

        /// <summary>
        /// A key that leaves the view moves the focus to the previous or the next control.
        /// </summary>
        public static void MoveKeyEvent(this GeneralTableView view, KeyEventArgs e, UIElement previous, UIElement next) =>
            view.MoveFocus(e, previous, next);
    }
}
