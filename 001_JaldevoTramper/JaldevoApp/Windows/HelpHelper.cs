using System.Windows;

namespace Jaldevo.App.Windows
{
    public static class HelpHelper
    {
        /// <summary>
        /// Shows the help of a window. The help pages are not part of this program: nothing is shown.
        /// </summary>
        public static void ShowHelp(Window window)
        {
        }

        /// <summary>
        /// Shows the help topic of a window; nothing is shown, as for <see cref="ShowHelp" />.
        /// </summary>
        public static void Show(Window window, string topic)
        {
        }
    }
}
