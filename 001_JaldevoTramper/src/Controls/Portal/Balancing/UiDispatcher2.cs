using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class UiDispatcher2
    {
        /// <summary>
        /// Runs the action later on the UI thread.
        /// </summary>
        public static void BeginInvoke(Action action)
        {
            Application.Current.Dispatcher.BeginInvoke(action);
        }
    }
}
