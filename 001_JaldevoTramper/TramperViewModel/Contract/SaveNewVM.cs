using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// View model of the save-as window of a contract: the contract folders of the store, which the
    /// contract is saved into, and the folder it starts in.
    /// </summary>
    public class SaveNewVM
    {
        private static FolderStore ContractFolders => ServerStore.Folders(ContractRecords.Kind);

        public int? InitialFolderId { get; set; }

        /// <summary>
        /// Whether a save is being done.
        /// </summary>
        public bool IsProcessing { get; set; }

        /// <summary>
        /// The contract folders; the user may create contracts inside each of them.
        /// </summary>
        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        public void GetDataAll()
        {
            Folders.Clear();
            foreach (var folder in ContractFolders.List())
                Folders.Add(new Folder { Id = folder.Id, Name = folder.Name, Flags = (int)(FolderPermission.CreateInsideFolder | FolderPermission.Edit) });
        }

        /// <summary>
        /// Adds a folder of the name inside the folder <paramref name="parentId" /> (at the top when null).
        /// </summary>
        public void AddFolder(string name, int? parentId)
        {
            ContractFolders.Create(name, parentId);
            GetDataAll();
        }

        public void RenameFolder(int folderId, string name)
        {
            ContractFolders.Rename(folderId, name);
            GetDataAll();
        }

        /// <summary>
        /// Deletes the folder with its sub-folders.
        /// </summary>
        public void DeleteFolder(int? folderId)
        {
            if (folderId == null)
                return;
            ContractFolders.Delete(folderId.Value);
            GetDataAll();
        }
    }
}
