using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// View model of the save-as window of a statement: the folder it is saved in and the folders the
    /// user may save in. The folder server is not rebuilt here: no folder is loaded or deleted through it.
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

        public void LoadFoldersCommand(int? folderId)
        {
            FolderId = folderId;
        }

        public void LoadPermittedOrganizationalUnitsCommand()
        {
        }

        public void DeleteFolderCommand()
        {
        }

        public ObservableCollection<Folder> GetPermittedFolders() => PermittedFolders;
    }
}
