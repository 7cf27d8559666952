using System;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ModalWindowExtensions
    {
        /// <summary>
        /// A position owned by the window at <paramref name="startupLocation" />.
        /// </summary>
        public static WindowPosition AsOwner(this Window window, WindowStartupLocation startupLocation) => new WindowPosition(window, startupLocation);

        /// <summary>
        /// Runs the action while the window takes no input, with the wait cursor shown.
        /// </summary>
        public static void RunModal(this Window window, Action action, object state)
        {
            var wasEnabled = window.IsEnabled;
            var previous = Mouse.OverrideCursor;
            window.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                action();
            }
            finally
            {
                Mouse.OverrideCursor = previous;
                window.IsEnabled = wasEnabled;
            }
        }
    }
}
