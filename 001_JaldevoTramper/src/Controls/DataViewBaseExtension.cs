using System;
using System.Windows;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    public static class DataViewBaseExtension
    {
        /// <summary>
        /// The grid or tree list that shows the view.
        /// </summary>
        public static DataControlBase GetGridControl(this DataViewBase view) => view.DataControl;

        /// <summary>
        /// The focused row's handle.
        /// </summary>
        public static int GetBestRowHandle(this DataViewBase view) => view.FocusedRowHandle;

        public static void FocusFirstRow(this DataViewBase view) => view.MoveFirstRow();

        public static void FocusLastRow(this DataViewBase view) => view.MoveLastRow();

        /// <summary>
        /// Gives <paramref name="control" /> the focus once the view has finished handling the current input.
        /// </summary>
        public static void SetFocusAsync(this DataViewBase view, UIElement control)
        {
            if (control is null)
                return;

            view.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() => control.Focus()));
        }

        /// <summary>
        /// The shown cell of <paramref name="column" /> in the row <paramref name="rowHandle" />; null when none is shown.
        /// </summary>
        public static FrameworkElement GetCellByRowHandle(this DataViewBase view, int rowHandle, ColumnBase column)
            => (view as TableView)?.GetCellElementByRowHandleAndColumn(rowHandle, column);

        public static void FocusCell(this FrameworkElement cell) => cell.Focus();
    }
}
