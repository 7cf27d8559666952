using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The keyboard focus moves of the TC-out record windows.
    /// </summary>
    public static class GlobalMethods
    {
        /// <summary>
        /// Enter moves the focus to <paramref name="next" />, Shift+Enter to <paramref name="previous" />.
        /// </summary>
        public static void FocusChangeOnEnterKeyDown(UIElement element, KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }

            (Keyboard.Modifiers == ModifierKeys.Shift ? previous : next)?.Focus();
            e.Handled = true;
        }

        public static void ForwardKeyDown(UIElement element, KeyEventArgs e) => element.ForwardKeyDown(e);

        /// <summary>
        /// Up or Shift+Tab on the first row moves the focus to <paramref name="previous" />; Down,
        /// Enter or Tab on the last row to <paramref name="next" />.
        /// </summary>
        public static void MoveGridControlFocus(TableView view, KeyEventArgs e, UIElement previous, UIElement next)
        {
            var isShift = Keyboard.Modifiers == ModifierKeys.Shift;
            if (view.IsFirstRow && (e.Key == Key.Up || (e.Key == Key.Tab && isShift)))
            {
                previous?.Focus();
                e.Handled = true;
            }
            else if (view.IsLastRow && (e.Key == Key.Down || e.Key == Key.Enter || (e.Key == Key.Tab && !isShift)))
            {
                next?.Focus();
                e.Handled = true;
            }
        }

        public static void MoveButtonFocus(UIElement element, KeyEventArgs e, Action previous, Action next) => element.SwitchFocus(e, previous, next);
    }
}
