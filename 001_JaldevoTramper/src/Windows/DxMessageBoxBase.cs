/*
 * Shows an error message over a window through MessageDialogService.
 */
using System.Windows;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Windows
{
    public static class DxMessageBoxBase
    {
        public static void ShowError(Window owner, string message) => MessageDialogService.Show(message, owner, MessageDialogType.Error);
    }
}
