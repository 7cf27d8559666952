using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class DispatcherHelper
    {
        /// <summary>
        /// Runs the action on the program's dispatcher after the current input is handled.
        /// </summary>
        public static void BeginInvoke(Action action) => Application.Current.Dispatcher.BeginInvoke(action);
    }
}
