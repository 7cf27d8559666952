using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public static class ConsumptionBasePageController
    {
        /// <summary>
        /// Tab leaves a consumption page's header for the next table, Shift+Tab for the previous one.
        /// </summary>
        public static void HandleValueTabbing(UIElement header, KeyEventArgs e, TableView previous, TableView next)
        {
            if (e.Key != Key.Tab)
                return;
            e.Handled = true;
            ((Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? previous : next).Focus();
        }
    }
}
