using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public static class SoaEditorExtensions
    {
        /// <summary>
        /// The grid cell data of an editor shown in a grid cell: its data context.
        /// </summary>
        public static object GetEditingData(this BaseEdit edit) => edit.DataContext;

        /// <summary>
        /// Runs <paramref name="previous" /> for Shift+Tab, <paramref name="next" /> for any other key, and handles the key.
        /// </summary>
        public static void MoveFocus(this UIElement element, KeyEventArgs e, Action previous, Action next)
        {
            var backward = e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            (backward ? previous : next)?.Invoke();
            e.Handled = true;
        }

        public static bool IsControlDown(this KeyEventArgs e) => (e.KeyboardDevice.Modifiers & ModifierKeys.Control) != 0;
    }
}
