using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Dialogs
{
    public static class GeneralTableViewRowExtensions
    {
        /// <summary>
        /// The list index of the focused row; -1 when no row is focused.
        /// </summary>
        public static int GetSelectedRowIndex(this GeneralTableView view)
        {
            if (view.DataControl == null || view.FocusedRowHandle < 0)
                return -1;
            return view.DataControl.GetListIndexByRowHandle(view.FocusedRowHandle);
        }

        /// <summary>
        /// A key that leaves the rows moves the focus to the control before or after the grid.
        /// </summary>
        public static void FullRowEdit(this GeneralTableView view, KeyEventArgs e, UIElement previous, UIElement next) =>
            view.MoveFocus(e, previous, next);
    }
}
