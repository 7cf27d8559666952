using System.Windows;

namespace cc.openlink
{
    public static class AppMsgBox
    {
        /// <summary>
        /// Tells the user something, in a message box over the owner.
        /// </summary>
        public static void Information(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner?.Title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
    }
}
