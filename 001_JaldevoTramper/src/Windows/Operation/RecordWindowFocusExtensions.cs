using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Focus moves of the record windows: Tab and Enter go to the next control, Shift+Tab and
    /// Shift+Enter to the previous one, in place of the usual move.
    /// </summary>
    public static class RecordWindowFocusExtensions
    {
        public static void SetToCancelFocus(this UIElement element, KeyEventArgs e, Action previous, Action next)
        {
            if (e.Key != Key.Tab && e.Key != Key.Enter) return;

            Action move = Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) ? previous : next;
            if (move == null) return;

            move();
            e.Handled = true;
        }

        public static void SetToCancelFocus(this UIElement element, KeyEventArgs e, DependencyObject previous, DependencyObject next) =>
            element.SetToCancelFocus(e, ToFocus(previous), ToFocus(next));

        public static void NavigateFocus(this UIElement element, KeyEventArgs e, Action previous, Action next) =>
            element.SetToCancelFocus(e, previous, next);

        public static void NavigateFocus(this UIElement element, KeyEventArgs e, DependencyObject previous, DependencyObject next) =>
            element.SetToCancelFocus(e, previous, next);

        public static void FocusPrevNextByNumPadEnterKey(this UIElement element, KeyEventArgs e, Action previous, Action next) =>
            element.SetToCancelFocus(e, previous, next);

        /// <summary>
        /// Tab out of the grid's first or last cell goes to <paramref name="previous" /> or <paramref name="next" />.
        /// </summary>
        public static void SetTableViewToCancelFocus(this TableView view, KeyEventArgs e, DependencyObject previous, DependencyObject next) =>
            view.MoveFocusAtEdge(e, ToFocus(previous), ToFocus(next));

        /// <summary>
        /// The last visible column of the grid that takes the focus.
        /// </summary>
        public static GridColumn GetLastFocusableColumn(this TableView view) =>
            view.Grid?.Columns.Where(c => c.Visible && c.AllowFocus).OrderBy(c => c.VisibleIndex).LastOrDefault();

        /// <summary>
        /// Whether the key moves no focus: neither Tab, Enter, nor an arrow key.
        /// </summary>
        public static bool IsNonControl(this KeyEventArgs e) =>
            e.Key is not (Key.Tab or Key.Enter or Key.Up or Key.Down or Key.Left or Key.Right);

        private static Action ToFocus(DependencyObject target) => target is UIElement element ? () => element.Focus() : null;

        /// <summary>
        /// Tab and Enter move the focus from the control to <paramref name="next" />, Shift+Tab and
        /// Shift+Enter to <paramref name="previous" />.
        /// </summary>
        public static void LocalKeyDown(this UIElement element, KeyEventArgs e, DependencyObject previous, DependencyObject next) =>
            element.SetToCancelFocus(e, previous, next);

        public static void LocalKeyDown(this UIElement element, KeyEventArgs e, Action previous, Action next) =>
            element.SetToCancelFocus(e, previous, next);

        /// <summary>
        /// Tab out of the grid's first or last cell goes to <paramref name="previous" /> or <paramref name="next" />.
        /// </summary>
        public static void LocalKeyDown(this TableView view, KeyEventArgs e, DependencyObject previous, DependencyObject next) =>
            view.SetTableViewToCancelFocus(e, previous, next);
    }
}
