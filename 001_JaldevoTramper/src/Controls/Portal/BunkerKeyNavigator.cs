using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class BunkerKeyNavigator
    {
        /// <summary>
        /// Moves the focus from the editor as Jaldevo.App.Utility.BunkerKeyNavigator does.
        /// </summary>
        public static void HandleComboboxKeyDown(UIElement sender, KeyEventArgs e, UIElement previous, UIElement next)
        {
            Jaldevo.App.Utility.BunkerKeyNavigator.Navigate(sender, e, previous, next);
        }
    }
}
