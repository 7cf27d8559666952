using System.Windows.Controls;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Messages over the window of a sheet entry control; the message is given by its key.
    /// </summary>
    public static class NotificationHelper
    {
        public static void ShowWarningMessage(Control control, string messageKey) =>
            MessageBoxHelper.ShowWarningMessage(control, messageKey);
    }
}
