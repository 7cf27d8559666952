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
        /// The known folders: each directory that stored operation workbooks were read from or
        /// written to, with the list folder those workbooks are filed in.
        /// </summary>
        public void Load()
        {
            Folders.Clear();
            var records = Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<Jaldevo.Tramper.Types.OperationWorkbook>(WorkbookVM.StoreKind)
                .List(where: workbook => !string.IsNullOrEmpty(workbook.FileName));
            foreach (var record in records)
            {
                if (record.FolderId is int folderId)
                    Folders[Path.GetFullPath(Path.GetDirectoryName(record.Value.FileName))] = folderId;
            }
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
