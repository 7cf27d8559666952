using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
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
        /// Reads the workbook folders of the store, each by its path (the names from the top
        /// folder down, joined by a backslash).
        /// </summary>
        public void LoadFoldersNew()
        {
            RefreshFolders();
            Folders.Clear();
            foreach (var folder in AllFolders.Values.Where(folder => folder.Id != RootFolderId))
                Folders[GetFolderPath(folder.Id)] = folder.Id;
        }

        private string GetFolderPath(int folderId)
        {
            var names = new List<string>();
            for (var folder = FolderStore.Get(folderId); folder != null && names.Count < 100; folder = folder.ParentId is int parentId ? FolderStore.Get(parentId) : null)
                names.Insert(0, folder.Name);
            return string.Join("\\", names);
        }

        /// <summary>
        /// The id the top of the folder tree goes by: a workbook saved there is in no folder.
        /// </summary>
        public const int RootFolderId = 0;

        private static Jaldevo.Tramper.Stubs.TramperServer.FolderStore FolderStore =>
            Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Folders(nameof(Types.Workbook));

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
        /// The folders the window's folder tree shows (all but the top).
        /// </summary>
        public ObservableCollection<Folder> FolderPool { get; } = new ObservableCollection<Folder>();

        /// <summary>
        /// Reads the workbook folders of the store again; the user may save in each of them.
        /// </summary>
        public void RefreshFolders()
        {
            AllFolders.Clear();
            AllFolders[RootFolderId] = new Folder { Id = RootFolderId, Permission = FolderPermission.CreateInsideFolder | FolderPermission.Edit, Flags = (int)(FolderPermission.CreateInsideFolder | FolderPermission.Edit) };
            foreach (var folder in FolderStore.List())
                AllFolders[folder.Id] = new Folder { Id = folder.Id, Name = folder.Name, Permission = FolderPermission.CreateInsideFolder | FolderPermission.Edit, Flags = (int)(FolderPermission.CreateInsideFolder | FolderPermission.Edit) };
            FolderPool.Clear();
            foreach (var folder in AllFolders.Values.Where(folder => folder.Id != RootFolderId))
                FolderPool.Add(folder);
        }

        /// <summary>
        /// Makes a folder of the name in the store, inside the chosen folder (at the top for the top).
        /// </summary>
        public void AddFolder(string name)
        {
            FolderStore.Create(name, FolderId == RootFolderId ? null : FolderId);
            RefreshFolders();
        }

        /// <summary>
        /// Keeps the name the folder was given in the store.
        /// </summary>
        public void RenameFolder(int folderId, string name)
        {
            FolderStore.Rename(folderId, name);
            RefreshFolders();
        }
    }
}
