using System.Windows;

namespace Jaldevo.Tramper.Types
{
    public static class WindowMessageBox
    {
        /// <summary>
        /// Shows the message, filled with the arguments, as an error over the owner window.
        /// </summary>
        public static void Error(Window owner, string message, params object[] args)
        {
            MessageBoxService.ShowError(owner, string.Format(message, args));
        }
    }
}
