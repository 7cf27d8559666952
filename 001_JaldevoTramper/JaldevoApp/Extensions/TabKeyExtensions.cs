using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Extensions
{
    public static class TabKeyExtensions
    {
        /// <summary>
        /// Shift+Tab runs <paramref name="onShiftTab" /> and Tab runs <paramref name="onTab" />, in place of the usual focus move.
        /// </summary>
        public static void MoveShiftTabOnFirstAndTabOnLast(this UIElement element, KeyEventArgs e, Action onShiftTab, Action onTab)
        {
            if (e.Key != Key.Tab)
            {
                return;
            }
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                onShiftTab?.Invoke();
            }
            else
            {
                onTab?.Invoke();
            }
            e.Handled = true;
        }
    }
}
