/*
 * Folder permission editing for one menu kind. savedItems keeps a row list for each folder Id, and
 * Items shows the rows of the current Folder. LoadAuthority refills Items from the saved list and
 * SaveFolderItem stores it back; both clear IsChanged. With no Folder selected, FolderId is 0, so
 * rows load and save under key 0.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Admin
{
    /// <summary>
    /// The members' permissions on the folders of one kind of menu. The server that keeps the
    /// folders is not rebuilt here: folders and permissions live in this view model only.
    /// </summary>
    public class FolderAuthorityVM : AuthorityVM
    {
        private readonly Dictionary<int, List<AuthorityViewItem>> savedItems = new Dictionary<int, List<AuthorityViewItem>>();

        public FolderAuthorityVM(PermissionType permissionType)
            : base(permissionType)
        {
        }

        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        public Folder Folder { get; set; }

        public int FolderId => Folder?.Id ?? 0;

        public bool IsChanged { get; set; }

        public string TargetName
        {
            get => Folder?.Name;
            set
            {
                if (Folder != null)
                    Folder.Name = value;
            }
        }

        public void LoadAuthority()
        {
            LoadFolderItems(FolderId);
            IsChanged = false;
        }

        public void LoadFolderItems(int folderId)
        {
            Items.Clear();
            if (savedItems.TryGetValue(folderId, out var items))
            {
                foreach (var item in items)
                    Items.Add(item);
            }
        }

        public void SaveFolderItem()
        {
            // ToList stores a new list, but the row objects are shared with Items. Later edits to
            // a row therefore also change the saved copy.
            savedItems[FolderId] = Items.ToList();
            IsChanged = false;
        }

        public void NewFolder()
        {
            // The new Id is the highest existing Id plus one: folders 1 and 4 give 5, and no
            // folders give 1.
            Folder = new Folder { Id = Folders.Count == 0 ? 1 : Folders.Max(folder => folder.Id) + 1 };
            Folders.Add(Folder);
        }

        public bool CanDeleteFolder() => Folder != null && Folder.StatesCount == 0;

        public void DeleteFolder()
        {
            // Removes the saved rows while FolderId still reads the folder being deleted;
            // reassigning Folder first would remove the wrong key. Folder then becomes the first
            // one left, or null.
            savedItems.Remove(FolderId);
            Folders.Remove(Folder);
            Folder = Folders.FirstOrDefault();
        }
    }
}
