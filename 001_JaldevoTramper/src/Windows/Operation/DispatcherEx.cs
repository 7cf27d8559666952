using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Work queued on the application's dispatcher.
    /// </summary>
    public static class DispatcherEx
    {
        /// <summary>
        /// Runs <paramref name="action" /> later, once the current work of the dispatcher is done.
        /// </summary>
        public static void BeginInvoke(Action action) => Application.Current.Dispatcher.BeginInvoke(action);
    }
}
