using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class IfUtil
    {
        /// <summary>
        /// Up moves the focus to <paramref name="up" />, Down to <paramref name="down" />; the key
        /// is then handled.
        /// </summary>
        public static void HandledPreviewUpDownKeyAndMoveFocus(UIElement current, KeyEventArgs e, UIElement up, UIElement down)
        {
            var target = e.Key == Key.Up ? up : e.Key == Key.Down ? down : null;
            if (target == null)
                return;

            target.Focus();
            e.Handled = true;
        }
    }
}
