using System;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class SaveNewWindow
    {
        /// <summary>
        /// Adds a folder of the name the user gives inside the selected one.
        /// </summary>
        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            string name = EditorDialog.Show(Title, LanguageResources.GetString("FolderName"), string.Empty, this, null);
            if (!string.IsNullOrEmpty(name))
                ViewModel.AddFolder(name, fcTree.SelectedFolder);
        }

        /// <summary>
        /// Keeps the name the user typed for the selected folder in the tree.
        /// </summary>
        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            if (!(fcTree.SelectedFolder is int folderId))
                return;
            string name = fcTree.CurrentFoldertPool.ById(folderId)?.Name;
            if (!string.IsNullOrEmpty(name))
                ViewModel.RenameFolder(folderId, name);
        }

        /// <summary>
        /// The dialog for <paramref name="contractName" />, its folder tree loaded and opened at
        /// <paramref name="folderId" />, as <see cref="Load" /> builds it.
        /// </summary>
        public SaveNewWindow(string? contractName, int? folderId, WindowPosition windowPosition)
            : this(CreateViewModel(folderId), contractName, folderId, windowPosition)
        {
        }

        private static SaveNewVM CreateViewModel(int? folderId)
        {
            SaveNewVM vm = new SaveNewVM();
            vm.InitialFolderId = folderId;
            vm.GetDataAll();
            return vm;
        }

        public static SaveNewWindow? LoadIntoSelectFolder(string? contractName, int? folderId, WindowPosition windowPosition) =>
            Load(contractName, folderId, windowPosition);

        /// <summary>
        /// The name the contract is saved under.
        /// </summary>
        public string? FileName => ContractName;

        /// <summary>
        /// The name of the chosen folder; null while none is chosen.
        /// </summary>
        public string? FolderPath => FolderId == null ? null : fcTree.CurrentFoldertPool?.ById(FolderId.Value)?.Name;
    }
}
