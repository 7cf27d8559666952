using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class CriticalExceptionExtensions
    {
        /// <summary>
        /// Shows an error the work cannot go on after over <paramref name="owner" />.
        /// </summary>
        public static void HandleCriticalException(this Exception ex, Window owner)
        {
            if (owner != null)
                MessageBox.Show(owner, ex.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
