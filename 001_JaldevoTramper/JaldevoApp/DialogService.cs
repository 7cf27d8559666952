using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.App
{
    public static class DialogService
    {
        /// <summary>
        /// Places <paramref name="dialog" /> at <paramref name="position" /> and shows it modally.
        /// </summary>
        public static bool? ShowDialog(WindowPosition position, Window dialog)
        {
            position?.SetWindow(dialog);
            return dialog.ShowDialog();
        }
    }
}
