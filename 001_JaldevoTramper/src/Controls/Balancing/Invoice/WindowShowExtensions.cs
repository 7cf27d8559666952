using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public static class WindowShowExtensions
    {
        /// <summary>
        /// Shows the window and brings it forward; <paramref name="isForce" /> also lifts it over other applications' windows.
        /// </summary>
        public static void ShowX(this Window window, bool isForce)
        {
            window.Show();
            window.ActivateWindow(isForce);
        }

        public static void CloseEx(this Window window) => window.Close();
    }
}
