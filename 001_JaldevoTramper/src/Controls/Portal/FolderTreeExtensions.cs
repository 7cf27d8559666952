using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class FolderTreeExtensions
    {
        /// <summary>
        /// The folder of the id among the folders and the folders inside them; null when none has it.
        /// </summary>
        public static Folder FindSelectedFolder(this IEnumerable<Folder> folders, int? folderId)
        {
            if (folders == null || !folderId.HasValue)
                return null;

            foreach (var folder in folders)
            {
                if (folder.Id == folderId.Value)
                    return folder;

                var found = folder.SubFolders.FindSelectedFolder(folderId);
                if (found != null)
                    return found;
            }

            return null;
        }

        /// <summary>
        /// The folders inside the folder; none for no folder.
        /// </summary>
        public static List<Folder> Folders(this Folder folder) => folder?.SubFolders ?? new List<Folder>();

        /// <summary>
        /// The folder of the id among the folders and the folders inside them; null when none has it.
        /// </summary>
        public static Folder GetFolder(this IEnumerable<Folder> folders, int folderId) => folders.FindSelectedFolder(folderId);
    }
}
