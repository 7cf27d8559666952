using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The estimation list's folder tab: the folders, the selected one and the sheets it holds.
    /// </summary>
    public class FolderTabData : INotifyPropertyChanged
    {
        private readonly Dictionary<EstimationSheetItem, int> sheetLevels = new Dictionary<EstimationSheetItem, int>();

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        public int? SelectedFolderId { get; set; }

        /// <summary>
        /// The folder the folder tree last had workbooks or a folder dropped on.
        /// </summary>
        public int? DropFolderId { get; set; }

        public ObservableCollection<EstimationSheetItem> SheetList { get; } = new ObservableCollection<EstimationSheetItem>();

        public Folder GetSelectedFolder()
        {
            foreach (var folder in Folders)
            {
                if (folder.Id == SelectedFolderId)
                    return folder;
            }

            return null;
        }

        public IEnumerable<EstimationSheetItem> C_F_GetSheetList() => SheetList;

        /// <summary>
        /// Shows the sheet's row at the tree level given.
        /// </summary>
        public void ChangeSheetListView(EstimationSheetItem item, int level) => sheetLevels[item] = level;

        /// <summary>
        /// Moves the selected folder into the folder it was dropped on (to the top for none).
        /// </summary>
        public void C_S_MoveFolder()
        {
            if (SelectedFolderId is int folderId)
                Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Folders(EstimationListVM.Kind).Move(folderId, DropFolderId);
            OnPropertyChanged(nameof(Folders));
        }

        public void C_S_CopyFolder() => OnPropertyChanged(nameof(Folders));

        /// <summary>
        /// Keeps the name the selected folder was given in the store.
        /// </summary>
        public void RenameFolder()
        {
            if (GetSelectedFolder() is Folder folder)
                Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Folders(EstimationListVM.Kind).Rename(folder.Id, folder.Name);
            OnPropertyChanged(nameof(Folders));
        }

        public void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
