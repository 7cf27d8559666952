using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class WindowCloseActionExtensions
    {
        /// <summary>
        /// Runs the action when the window is closed with OK.
        /// </summary>
        public static void AddCloseAction(this Window window, Action action)
        {
            window.Closed += (sender, e) =>
            {
                if (window.DialogResult == true)
                    action();
            };
        }
    }
}
