using System;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    public static class GridControlCommonFunction
    {
        /// <summary>
        /// Moves on from a grid by Enter or Tab: with Shift to what comes before it, else to what comes after it.
        /// </summary>
        public static void GridControl_PreviewKeyDown(TableView view, KeyEventArgs e, Action prevFocus, Action nextFocus)
        {
            if (e.Key != Key.Enter && e.Key != Key.Tab)
                return;
            view.HideEditor();
            if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
                prevFocus?.Invoke();
            else
                nextFocus?.Invoke();
            e.Handled = prevFocus != null || nextFocus != null;
        }
    }
}
