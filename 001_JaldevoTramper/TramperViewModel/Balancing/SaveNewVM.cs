using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// View model of the save-as window of a statement: the folder it is saved in and the folders the
    /// user may save in: the balancing folders of the store (kind "Balancing").
    /// </summary>
    public class SaveNewVM : INotifyPropertyChanged
    {
        private bool isSaving;

        public event PropertyChangedEventHandler PropertyChanged;

        public int? FolderId { get; set; }

        public bool IsSaving
        {
            get => isSaving;
            set
            {
                isSaving = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSaving)));
            }
        }

        public ObservableCollection<Folder> PermittedFolders { get; } = new ObservableCollection<Folder>();

        /// <summary>
        /// Lists the folders the user may save in; <paramref name="folderId" /> is the one chosen first.
        /// </summary>
        public void LoadFoldersCommand(int? folderId)
        {
            PermittedFolders.Clear();
            foreach (var folder in BalancingRecords.FolderList())
                PermittedFolders.Add(folder);
            FolderId = folderId;
        }

        public void LoadPermittedOrganizationalUnitsCommand()
        {
        }

        /// <summary>
        /// Deletes the chosen folder with its sub-folders; their balancings go back to no folder.
        /// </summary>
        public void DeleteFolderCommand()
        {
            if (FolderId is int folderId)
            {
                foreach (var id in BalancingRecords.Folders.Delete(folderId))
                    foreach (var row in BalancingRecords.List(id))
                        BalancingRecords.Move(row.BalanceType, row.BalancingId, null);
            }
            LoadFoldersCommand(null);
        }

        public ObservableCollection<Folder> GetPermittedFolders() => PermittedFolders;
    }
}
