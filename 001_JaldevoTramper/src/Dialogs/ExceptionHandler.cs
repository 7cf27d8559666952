using System.Windows;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Shows the dialogs' errors named by their resource keys.
    /// </summary>
    public static class ExceptionHandler
    {
        public static void OnException(Window owner, string key)
        {
            MessageDialog.Show(LocalizationHelper.GetString(key), owner, MessageDialogType.Error);
        }
    }
}
