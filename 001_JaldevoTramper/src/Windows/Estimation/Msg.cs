using System.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Shows the message of a message key over a window.
    /// </summary>
    internal static class Msg
    {
        internal static void Show(Window owner, string messageKey) =>
            MessageBox.Show(owner, messageKey.ToMessage(), owner.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
    }
}
