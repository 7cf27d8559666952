using System.Threading.Tasks;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class DialogContext
    {
        /// <summary>
        /// Shows the warning once the current input is handled; the task ends when the user has closed it.
        /// </summary>
        public static Task AlertAsync(FrameworkElement owner, string message) =>
            owner.Dispatcher.InvokeAsync(() => MessageBoxUtil.ShowWarning(owner, message)).Task;
    }
}
