/*
 * Shows a DevExpress wait indicator while work runs off the UI thread, and collapses it
 * afterwards.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using DevExpress.Xpf.Core;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class WaitIndicatorExtensions
    {
        /// <summary>
        /// Runs <paramref name="action" />, showing the indicator while it runs.
        /// </summary>
        public static async Task ExecuteDelayed(this WaitIndicator indicator, Action action)
        {
            indicator.Visibility = Visibility.Visible;
            try
            {
                // The action runs on a thread-pool thread, so it must not touch UI elements
                // itself.
                await Task.Run(action);
            }
            finally
            {
                // Runs even when the action throws; the exception then reaches the caller's await.
                indicator.Hide();
            }
        }

        public static void Hide(this WaitIndicator indicator)
        {
            indicator.Visibility = Visibility.Collapsed;
        }
    }
}
