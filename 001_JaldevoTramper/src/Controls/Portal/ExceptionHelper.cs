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
    }
}
