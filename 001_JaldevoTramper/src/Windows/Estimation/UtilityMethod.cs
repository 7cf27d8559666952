using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class UtilityMethod
    {
        /// <summary>
        /// Shows the window as a dialog and runs the apply step when it is confirmed.
        /// </summary>
        internal static void ActionInvoke(Window window, Action apply)
        {
            if (window.ShowDialog() == true)
                apply();
        }
    }
}
