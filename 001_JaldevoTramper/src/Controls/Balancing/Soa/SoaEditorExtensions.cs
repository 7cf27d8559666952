using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public static class SoaEditorExtensions
    {
        /// <summary>
        /// The grid cell data of an editor shown in a grid cell: its data context.
        /// </summary>
        public static object GetEditingData(this BaseEdit edit) => edit.DataContext;

        public static object GetCellData(this BaseEdit edit) => edit.DataContext;

        /// <summary>
        /// Empties the cell of the focused row in <paramref name="column" />.
        /// </summary>
        public static void DeleteCell(this GridControl grid, ColumnBase column) => grid.SetFocusedRowCellValue(column, null);

        public static void MoveFocusTarget(this UIElement element, UIElement target) => target?.Focus();

        /// <summary>
        /// Runs <paramref name="previous" /> for Shift+Tab, <paramref name="next" /> for any other key, and handles the key.
        /// </summary>
        public static void MoveFocus(this UIElement element, KeyEventArgs e, Action previous, Action next)
        {
            var backward = e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            (backward ? previous : next)?.Invoke();
            e.Handled = true;
        }

        /// <summary>
        /// Moves the focus to <paramref name="target" />; <paramref name="e" />, when given, is handled.
        /// </summary>
        public static void MoveFocusTo(this UIElement element, UIElement target, KeyEventArgs e)
        {
            target?.Focus();
            if (e != null)
            {
                e.Handled = true;
            }
        }

        public static void SetInitialFocus(this UIElement element, UIElement target, KeyEventArgs e) => element.MoveFocusTo(target, e);

        /// <summary>
        /// Moves the focus to <paramref name="previous" /> for Shift+Tab, to <paramref name="next" /> for any other key.
        /// </summary>
        public static void MoveFocusByKey(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.MoveFocus(e, () => previous?.Focus(), () => next?.Focus());

        public static void HistoryNavigation(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.MoveFocusByKey(e, previous, next);

        public static void MoveFocusHelper(this UIElement element, UIElement target, KeyEventArgs e) => element.MoveFocusTo(target, e);

        public static bool IsControlDown(this KeyEventArgs e) => (e.KeyboardDevice.Modifiers & ModifierKeys.Control) != 0;
    }
}
