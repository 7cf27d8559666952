using System.Collections.Generic;
using System.IO;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the save-as window of a workbook: the folder it is saved in, and the folders
    /// known by their paths.
    /// </summary>
    public class SaveNewVM
    {
        public int? FolderId { get; private set; }

        /// <summary>
        /// The known folders: path to folder id.
        /// </summary>
        public Dictionary<string, int> Folders { get; } = new Dictionary<string, int>();

        public void Initialize(int? folderId)
        {
            FolderId = folderId;
        }

        /// <summary>
        /// The folder list is kept by whoever fills <see cref="Folders" />; no folder server is
        /// reached from here.
        /// </summary>
        public void Load()
        {
        }

        /// <summary>
        /// The id of the folder at <paramref name="path" />, or null when it is not known.
        /// </summary>
        public int? GetFolderIdFromName(string path)
        {
            if (path == null)
            {
                return null;
            }

            return Folders.TryGetValue(Path.GetFullPath(path), out var id) ? id : (int?)null;
        }

        /// <summary>
        /// The path of the folder with the given id, or null when it is not known.
        /// </summary>
        public string GetFolderPath(int? folderId)
        {
            foreach (var folder in Folders)
            {
                if (folder.Value == folderId)
                {
                    return folder.Key;
                }
            }

            return null;
        }
    }
}
