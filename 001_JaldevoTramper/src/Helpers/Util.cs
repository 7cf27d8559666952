using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Helpers
{
    public static class Util
    {
        /// <summary>
        /// Places the window where the position tells (owner and location).
        /// </summary>
        public static void SetWindowPosition(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// Shows the error message of the key over the window.
        /// </summary>
        public static void ErrorMessage(Window owner, string keyMessage) => Jaldevo.Tramper.Dialogs.DialogService.ShowErrorBox(Jaldevo.Tramper.Dialogs.KeyMessageExtensions.GetKeyMessage(keyMessage), owner);
    }
}
