using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the save-as window of an estimation workbook: the folder it is saved in, and
    /// the folders known by their paths.
    /// </summary>
    public class SaveNewVM
    {
        public int? FolderId { get; set; }

        /// <summary>
        /// The known folders: path to folder id.
        /// </summary>
        public Dictionary<string, int> Folders { get; } = new Dictionary<string, int>();

        /// <summary>
        /// The folder list is kept by whoever fills <see cref="Folders" />; no folder server is
        /// reached from here.
        /// </summary>
        public void LoadFoldersNew()
        {
        }

        public int? GetFolderId(string path)
        {
            return path != null && Folders.TryGetValue(path, out int folderId) ? folderId : FolderId;
        }
    }
}
