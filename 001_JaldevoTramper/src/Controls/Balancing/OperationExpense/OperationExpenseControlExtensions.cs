using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public static class OperationExpenseControlExtensions
    {
        /// <summary>
        /// Moves the focus to <paramref name="target" />; <paramref name="e" />, when given, is handled.
        /// </summary>
        public static void MoveFocusTo(this UIElement element, UIElement target, KeyEventArgs e)
        {
            target?.Focus();
            if (e != null)
                e.Handled = true;
        }

        public static bool ShowYesNoDialog(this FrameworkElement element, string message)
        {
            var owner = Window.GetWindow(element);
            var result = owner != null
                ? MessageBox.Show(owner, message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : MessageBox.Show(message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }

        /// <summary>
        /// The grid cell data of an editor shown in a grid cell: its data context.
        /// </summary>
        public static object GetCell(this BaseEdit edit) => edit.DataContext;

        /// <summary>
        /// The point on the screen at <paramref name="x" />, <paramref name="y" /> from the element's top left corner.
        /// </summary>
        public static Point GetRectOnScreen(this FrameworkElement element, double x, double y)
        {
            return PresentationSource.FromVisual(element) != null ? element.PointToScreen(new Point(x, y)) : new Point(x, y);
        }

        public static void InvokeIdle(this Dispatcher dispatcher, Action action)
        {
            dispatcher.BeginInvoke(action, DispatcherPriority.ApplicationIdle);
        }
    }
}
