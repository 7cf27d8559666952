using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Focus and key helpers of the estimation sheets' table views.
    /// </summary>
    public static class TableViewExtensions
    {
        public static void FocusRowHandle(this TableView view, int rowHandle)
        {
            view.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Gives the view the keyboard focus.
        /// </summary>
        public static void FocusCell(this TableView view)
        {
            view.Focus();
        }

        /// <summary>
        /// Keeps the keyboard focus in the view after a button outside it was used.
        /// </summary>
        public static void StayFocusedView(this TableView view)
        {
            view.Focus();
        }

        /// <summary>
        /// Passes a key that the view did not handle on to the owner's focus-change handler.
        /// </summary>
        public static void RaiseKeyDown(this TableView view, KeyEventArgs e, object sender, KeyEventHandler handler)
        {
            handler?.Invoke(sender, e);
        }

        /// <summary>
        /// Whether the view shows a cell tip; the views show none.
        /// </summary>
        public static bool IsCheckShowTip(this TableView view)
        {
            return false;
        }

        /// <summary>
        /// Whether the view's search panel is open; the views open none.
        /// </summary>
        public static bool CheckSearchControlIsVisible(this TableView view)
        {
            return false;
        }

        /// <summary>
        /// True when the key moves between cells: no editor is open and no modifier is held.
        /// </summary>
        public static bool IsCellMoveKey(this GeneralTableView view, KeyEventArgs e) =>
            view.ActiveEditor == null && Keyboard.Modifiers == ModifierKeys.None;

        /// <summary>
        /// A key that leaves the view runs the backward or the forward step.
        /// </summary>
        public static void GridControlPreviewKeyDown(this GeneralTableView view, KeyEventArgs e, Action backward, Action forward) =>
            view.MoveFocus(e, backward, forward);

        /// <summary>
        /// A key that leaves the view is passed on to the owner's focus-change handler.
        /// </summary>
        public static void GridControlPreviewKeyDown(this GeneralTableView view, KeyEventArgs e, object sender, KeyEventHandler handler) =>
            view.MoveFocus(e, () => handler?.Invoke(sender, e), () => handler?.Invoke(sender, e));
        /// <summary>
        /// The view's columns in the order they are shown.
        /// </summary>
        public static IEnumerable<GridColumn> GetColumnsOrdered(this TableView view) =>
            view.Grid == null ? Enumerable.Empty<GridColumn>() : view.Grid.Columns.OrderBy(column => column.VisibleIndex).ToList();
        /// <summary>
        /// The width the view's visible columns take together.
        /// </summary>
        public static double GetColumnTotalWidth(this TableView view) => view.VisibleColumns.Sum(column => column.ActualHeaderWidth);
    }
}
