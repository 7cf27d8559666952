using System.Collections.Generic;
using Jaldevo.App.Data;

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

        /// <summary>
        /// True while the folders are being updated, so the window shows it is busy.
        /// </summary>
        public bool UpdateFoldersNew { get; set; }

        /// <summary>
        /// The folders by their ids.
        /// </summary>
        public Dictionary<int, Folder> AllFolders { get; } = new Dictionary<int, Folder>();

        /// <summary>
        /// The folders are kept by whoever fills <see cref="AllFolders" />; no folder server is
        /// reached from here.
        /// </summary>
        public void RefreshFolders()
        {
        }
    }
}
