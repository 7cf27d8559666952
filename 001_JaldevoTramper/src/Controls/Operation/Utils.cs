using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class Utils
    {
        /// <summary>
        /// Shows <paramref name="message" /> as information over the window of <paramref name="owner" />.
        /// </summary>
        public static void ShowInfomation(DependencyObject owner, string message)
        {
            var window = Window.GetWindow(owner);
            if (window == null)
                MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(window, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// The lines that are not null, one a line; null when there is none.
        /// </summary>
        public static string Combine(params string[] lines)
        {
            var given = lines.Where(line => line != null).ToArray();
            return given.Length == 0 ? null : string.Join("\n", given);
        }
    }
}
