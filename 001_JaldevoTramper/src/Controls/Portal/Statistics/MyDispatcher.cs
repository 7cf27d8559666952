using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public static class MyDispatcher
    {
        /// <summary>
        /// Runs the action on the user-interface thread.
        /// </summary>
        public static void Invoke(Action action) => Application.Current.Dispatcher.Invoke(action);
    }
}
