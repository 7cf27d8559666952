using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// Runs the action; an error it raises is shown to the user instead of escaping.
        /// </summary>
        public static void SafeExecute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Shows an error to the user over <paramref name="owner" />.
        /// </summary>
        public static void Show(Window owner, Exception ex)
        {
            if (owner != null)
                MessageBox.Show(owner, ex.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
