namespace Jaldevo.Tramper.Windows.Operation
{
    public static class FolderDialog
    {
        /// <summary>
        /// Asks for a folder, starting at <paramref name="initialPath" />; null when cancelled.
        /// </summary>
        public static string SelectFolder(string description, string initialPath)
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { Description = description, SelectedPath = initialPath ?? string.Empty })
            {
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.SelectedPath : null;
            }
        }
    }
}
