/*
 * Places a window by a WindowPosition, skipping a null position, and shows information boxes over
 * an owner.
 */
using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class MessageManager
    {
        /// <summary>
        /// Places <paramref name="window" /> as <paramref name="windowPosition" /> says.
        /// </summary>
        public static void SetViewModel(WindowPosition windowPosition, Window window) => windowPosition?.SetWindow(window);

        /// <summary>
        /// The owner must not be null, because its Title gives the caption.
        /// </summary>
        public static void ShowMessage(Window owner, string message) =>
            System.Windows.MessageBox.Show(owner, message, owner.Title, MessageBoxButton.OK, MessageBoxImage.Information);
    }
}
