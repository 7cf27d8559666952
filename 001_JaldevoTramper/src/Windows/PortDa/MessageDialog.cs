using System.Windows;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public static class MessageDialog
    {
        /// <summary>
        /// Tells the user something, in a message box over the owner.
        /// </summary>
        public static void Info(Window owner, string message)
        {
            if (owner == null)
                System.Windows.MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            else
                System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
