using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Mixin;

namespace Jaldevo.Tramper.Dialogs
{
    public static class UIExtensions
    {
        /// <summary>
        /// Enter moves the focus on from the editor to the next control.
        /// </summary>
        public static void OpenKeyDown(this UIElement element, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            element.MoveFocusByEnterKey(e);
            e.Handled = true;
        }
    }
}
