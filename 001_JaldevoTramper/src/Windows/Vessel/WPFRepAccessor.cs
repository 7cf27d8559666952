using System.Windows.Forms;

namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// Asks the user for folders, starting where the last choice was.
    /// </summary>
    public class WPFRepAccessor
    {
        private string lastPath;

        public static WPFRepAccessor Get { get; } = new WPFRepAccessor();

        /// <summary>
        /// The folder the user picks, starting at the last one picked or else at the default; null
        /// when the user cancels.
        /// </summary>
        public string LastOpenPath(string title, string defaultPath)
        {
            using (var dialog = new FolderBrowserDialog { Description = title, SelectedPath = lastPath ?? defaultPath })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                lastPath = dialog.SelectedPath;
                return lastPath;
            }
        }
    }
}
