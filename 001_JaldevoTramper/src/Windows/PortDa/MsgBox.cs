using System.Windows;

namespace Jaldevo.Tramper.Windows.PortDa
{
    /// <summary>
    /// Messages the port DA windows show over themselves.
    /// </summary>
    internal static class MsgBox
    {
        /// <summary>
        /// Shows the text as a warning the user must close.
        /// </summary>
        internal static void StrongSay(Window owner, string text) =>
            MessageBox.Show(owner, text, owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
    }
}
