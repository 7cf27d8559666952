using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// Shows the message of a result over a window: as an error when the result failed, else as
    /// information.
    /// </summary>
    public static class UIMessage
    {
        public static void Show(Window owner, Result result)
        {
            if (string.IsNullOrEmpty(result?.Message))
                return;
            MessageBox.Show(owner, result.Message, owner?.Title ?? string.Empty, MessageBoxButton.OK,
                result.IsFail ? MessageBoxImage.Error : MessageBoxImage.Information);
        }
    }
}
