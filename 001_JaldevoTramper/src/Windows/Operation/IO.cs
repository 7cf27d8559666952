using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class IO
    {
        /// <summary>
        /// Asks for a file; its path, or null when the user cancels.
        /// </summary>
        public static string BrowseFile()
        {
            var dialog = new OpenFileDialog();
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }
    }
}
