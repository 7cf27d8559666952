using System;
using System.Windows;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class InvokeFrame
    {
        /// <summary>
        /// Runs the action on the UI thread once the pending rendering is done.
        /// </summary>
        public static void BeginInvoke(Action action) => Application.Current.Dispatcher.BeginInvoke(action, DispatcherPriority.Render);
    }
}
