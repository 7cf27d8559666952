namespace Jaldevo.Tramper.Windows
{
    public static class FolderDialog
    {
        /// <summary>
        /// Lets the user pick a folder; null when the dialog is cancelled.
        /// </summary>
        public static string SelectFolder(string description, string selectedPath)
        {
            using var dialog = new System.Windows.Forms.FolderBrowserDialog { Description = description, SelectedPath = selectedPath ?? string.Empty };
            return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.SelectedPath : null;
        }
    }
}
