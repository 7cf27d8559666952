using System;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    public static class BaseEditExtensions
    {
        /// <summary>
        /// Tab or Enter runs <paramref name="next" />, Shift+Tab runs <paramref name="previous" />; the key is then handled.
        /// </summary>
        public static void MoveFocusByKey(this BaseEdit edit, KeyEventArgs e, Action previous, Action next)
        {
            if (e.Handled)
            {
                return;
            }
            bool shift = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            Action move = e.Key == Key.Enter || (e.Key == Key.Tab && !shift) ? next : e.Key == Key.Tab ? previous : null;
            if (move != null)
            {
                move();
                e.Handled = true;
            }
        }
    }
}
