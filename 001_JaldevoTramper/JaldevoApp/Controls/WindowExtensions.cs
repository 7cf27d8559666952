using System;
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.App.Controls
{
    public static class WindowExtensions
    {
        /// <summary>
        /// Runs <paramref name="action" />; an exception it throws is shown to the user in <paramref name="window" />.
        /// </summary>
        public static void SafeCall(this Window window, Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception) when (window is BaseWindow baseWindow)
            {
                baseWindow.ShowErrorMessage(exception);
            }
        }

        public static void SetOwner(this Window window, Window owner) => window.Owner = owner;
    }
}
