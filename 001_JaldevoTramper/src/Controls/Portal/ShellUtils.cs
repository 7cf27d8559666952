namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ShellUtils
    {
        /// <summary>
        /// Lets the user pick a folder; null when the dialog is cancelled.
        /// </summary>
        public static string GetExplorerFolderPath(string description, string selectedPath)
        {
            using var dialog = new System.Windows.Forms.FolderBrowserDialog { Description = description, SelectedPath = selectedPath ?? string.Empty };
            return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.SelectedPath : null;
        }
    }
}
