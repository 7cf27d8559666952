using System.Windows;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// Shows the messages of the off-hire dialogs by their keys.
    /// </summary>
    internal static class MessageBoxes
    {
        public static void Show(Window owner, string keyMessage) => owner.ShowMessageBox(keyMessage);
    }
}
