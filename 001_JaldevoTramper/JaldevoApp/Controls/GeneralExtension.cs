using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;

namespace Jaldevo.App.Controls
{
    public static class GeneralExtension
    {
        public static void SetWidthHeight(this Window window, WindowSize size)
        {
            window.Width = size == WindowSize.MediumWidth_NormalHeight ? 640 : 400;
            window.Height = 480;
        }

        public static void SetPostion(this WindowPosition windowPosition, BaseWindow window) => window.SetPostion(windowPosition);

        /// <summary>
        /// Enter moves the focus to <paramref name="next" />, or to <paramref name="last" /> when there is no next element.
        /// </summary>
        public static void CommonFunction(this UIElement element, KeyEventArgs e, UIElement next, UIElement last)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }
            (next ?? last)?.Focus();
            e.Handled = true;
        }

        /// <summary>
        /// Enter focuses <paramref name="next" /> when given, else runs <paramref name="onNext" />.
        /// </summary>
        public static void ControlFunction(this UIElement element, KeyEventArgs e, UIElement next, Action onNext)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }
            if (next != null)
            {
                next.Focus();
            }
            else
            {
                onNext?.Invoke();
            }
            e.Handled = true;
        }

        public static void FocusAfterDelay(this GridControl grid, GridColumn column) =>
            grid.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
            {
                grid.CurrentColumn = column;
                grid.Focus();
            }));

        /// <summary>
        /// Enter on the last row leaves the table for <paramref name="next" />, or <paramref name="last" /> when there is none.
        /// </summary>
        public static void TableViewPreviewKeyDown(this TableView view, KeyEventArgs e, UIElement next, UIElement last)
        {
            if (e.Key != Key.Enter || view.FocusedRowHandle < view.Grid?.VisibleRowCount - 1)
            {
                return;
            }
            (next ?? last)?.Focus();
            e.Handled = true;
        }
    }
}
