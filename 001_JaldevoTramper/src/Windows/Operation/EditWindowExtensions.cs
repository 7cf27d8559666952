using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Opens the workbook's edit windows with the step that takes their result.
    /// </summary>
    public static class EditWindowExtensions
    {
        /// <summary>
        /// Shows the window modally and runs <paramref name="apply" /> when it is closed with OK.
        /// </summary>
        public static bool? OnClosed(this Window window, Action apply)
        {
            var result = window.ShowDialog();
            if (result == true)
                apply();
            return result;
        }

        /// <summary>
        /// Runs <paramref name="apply" /> when the window, shown modally afterwards, is closed with OK.
        /// </summary>
        public static void OnApply(this Window window, Action apply)
        {
            window.Closed += (sender, e) =>
            {
                if (window.DialogResult == true)
                    apply();
            };
        }
    }
}
