using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.App.Data
{
    public static class FolderCollectionExtensions
    {
        /// <summary>
        /// The folder with the given id, or null.
        /// </summary>
        public static Folder ById(this IEnumerable<Folder> folders, int id)
        {
            return folders?.FirstOrDefault(folder => folder.Id == id);
        }
    }
}
