using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public static class CommandUtils
    {
        /// <summary>
        /// Has the commands' CanExecute asked again once the element's dispatcher is free.
        /// </summary>
        public static void RefreshCommandsAsynchronous(DependencyObject element) =>
            element.Dispatcher.BeginInvoke(new Action(CommandManager.InvalidateRequerySuggested));
    }
}
