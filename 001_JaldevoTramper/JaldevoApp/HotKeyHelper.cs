using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Jaldevo.App
{
    public static class HotKeyHelper
    {
        /// <summary>
        /// Ctrl+R clicks <paramref name="button" />.
        /// </summary>
        public static void CtrlR_ClickButton(Window window, ButtonBase button, KeyEventArgs e)
        {
            if (e.Key != Key.R || (Keyboard.Modifiers & ModifierKeys.Control) == 0 || button.IsEnabled == false)
                return;
            button.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent, button));
            e.Handled = true;
        }
    }
}
