using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Runs what a user's action starts: with the wait cursor, showing an error instead of letting
    /// it escape.
    /// </summary>
    public static class Interaction
    {
        public static void Invoke(Action action)
        {
            var previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = previous;
            }
        }

        /// <summary>
        /// Runs the action later on the user interface's thread, once the current input is handled.
        /// </summary>
        public static void InvokeAsync(Action action) => Application.Current.Dispatcher.BeginInvoke(new Action(() => Invoke(action)));
    }
}
