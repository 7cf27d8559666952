using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class UiDispatcher
    {
        /// <summary>
        /// Runs the action on the user interface's thread; an error it raises is shown instead of
        /// escaping.
        /// </summary>
        public static void TryExecute(Action action)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
                Interaction.Invoke(action);
            else
                dispatcher.Invoke(() => Interaction.Invoke(action));
        }
    }
}
