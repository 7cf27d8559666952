using System;
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper
{
    public static class WindowOwnerExtensions
    {
        /// <summary>
        /// A position that makes <paramref name="window" /> the owner, at the given place.
        /// </summary>
        public static WindowPosition AsOwner(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        /// <summary>
        /// Runs <paramref name="action" /> while <paramref name="window" /> shows that it is busy.
        /// </summary>
        public static void RunWithProgress(this Window window, Action action, string message)
        {
            BaseWindow.SetExecuting(window, true);
            try
            {
                action();
            }
            finally
            {
                BaseWindow.SetExecuting(window, false);
            }
        }
    }
}
