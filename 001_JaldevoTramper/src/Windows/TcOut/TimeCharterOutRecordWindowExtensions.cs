using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The focus, grid and window helpers the time charter out record windows use.
    /// </summary>
    public static class TimeCharterOutRecordWindowExtensions
    {
        extension(TableView view)
        {
            public bool HasRows => (view.Grid?.VisibleRowCount ?? 0) > 0;

            public bool IsFirstRow => view.FocusedRowHandle <= 0;

            public bool IsLastRow => view.FocusedRowHandle >= (view.Grid?.VisibleRowCount ?? 0) - 1;

            public GridColumn LastVisibleColumn => view.VisibleColumns.LastOrDefault();

            public bool HasVisibleRows => view.HasRows;
        }

        /// <summary>
        /// Tab, Down and Right move the focus to <paramref name="next" />; Shift+Tab, Up and Left
        /// to <paramref name="previous" />. Other keys are left alone.
        /// </summary>
        public static void SwitchFocus(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.SwitchFocus(e, () => previous?.Focus(), () => next?.Focus());

        public static void SwitchFocus(this UIElement element, KeyEventArgs e, Action previous, Action next)
        {
            var isShift = Keyboard.Modifiers == ModifierKeys.Shift;
            if ((e.Key == Key.Tab && isShift) || e.Key == Key.Up || e.Key == Key.Left)
            {
                previous?.Invoke();
                e.Handled = true;
            }
            else if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Right)
            {
                next?.Invoke();
                e.Handled = true;
            }
        }

        public static void ForwardKeyDown(this UIElement element, KeyEventArgs e) => KeyEventHelper.ForwardKeyDown(element, e);

        /// <summary>
        /// Runs the action once the dispatcher is idle.
        /// </summary>
        public static void BeginIdleAction(this Dispatcher dispatcher, Action action) => dispatcher.BeginInvoke(action, DispatcherPriority.ApplicationIdle);

        public static void SetTitle(this Window window, string title) => window.Title = title;

        /// <summary>
        /// Shows the result's error; a valid result shows nothing.
        /// </summary>
        public static void ShowResult(this BaseWindow window, Result result)
        {
            if (!result.IsValid)
            {
                window.ShowError(result.ErrorMessage);
            }
        }

        public static void Fit(this WindowPosition windowPosition, Window window) => windowPosition.Apply(window);

        /// <summary>
        /// The point at <paramref name="x" />, <paramref name="y" /> of the window, on the window.
        /// </summary>
        public static Point GetScreenPoint(this BaseWindow window, double x, double y) => window.GetScreenPoint(window, x, y);

        /// <summary>
        /// The screen point at (<paramref name="x" />, <paramref name="y" />) in the window.
        /// </summary>
        public static Point GetWindowPosition(this BaseWindow window, double x, double y) => window.GetScreenPoint(window, x, y);

        /// <summary>
        /// Moves the focus into the control when a key leaves the control before it.
        /// </summary>
        public static void FocusByKey(this UIElement element, KeyEventArgs e) => element.Focus();

        /// <summary>
        /// The sub key of the key, made when missing.
        /// </summary>
        public static Microsoft.Win32.RegistryKey GetSubKey(this Microsoft.Win32.RegistryKey key, string subKey) => key.CreateSubKey(subKey);
    }
}
