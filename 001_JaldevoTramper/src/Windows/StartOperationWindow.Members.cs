using System;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.Tramper.Windows
{
    public partial class StartOperationWindow
    {
        /// <summary>
        /// Asks the question named by its key, with its arguments; true when the user answers yes.
        /// </summary>
        private bool ConfirmOK(string messageKey, params object[] args) =>
            ShowQuestion(string.Join(Environment.NewLine, new[] { LanguageResources.GetString(messageKey) }.Concat(args.Select(arg => arg?.ToString()))));

        /// <summary>
        /// The operation workbook folders of the store, which the operation is started in.
        /// </summary>
        private static FolderStore OperationFolders => ServerStore.Folders(Jaldevo.Tramper.ViewModel.Operation.WorkbookVM.StoreKind);

        /// <summary>
        /// The folder control lists the operation workbook folders of the store.
        /// </summary>
        private void LoadFolders()
        {
            fcFolders.CurrentFoldertPool.Clear();
            foreach (var folder in OperationFolders.List())
                fcFolders.CurrentFoldertPool.Add(new Folder { Id = folder.Id, Name = folder.Name });
        }

        /// <summary>
        /// Adds a folder of the name the user gives.
        /// </summary>
        private void FcFolders_Add(object sender, EventArgs e)
        {
            string name = EditorDialog.Show(Title, LanguageResources.GetString("FolderName"), string.Empty, this, null);
            if (!string.IsNullOrEmpty(name))
                fcFolders.CurrentFoldertPool.Add(new Folder { Id = OperationFolders.Create(name, null).Id, Name = name });
        }

        /// <summary>
        /// Keeps the name the user typed for the selected folder in the tree.
        /// </summary>
        private void FcFolders_Rename(object sender, EventArgs e)
        {
            Folder folder = fcFolders.CurrentFoldertPool.FirstOrDefault(item => item.Id == fcFolders.SelectedFolder);
            if (folder != null && !string.IsNullOrEmpty(folder.Name))
                OperationFolders.Rename(folder.Id, folder.Name);
        }

        /// <summary>
        /// The contract list shows a row for each contract entry of the operation (its type, and the
        /// stored contract chosen for it), with the charter and voyage entries the window asks for
        /// listed from the start; it follows the entries.
        /// </summary>
        private void ShowContracts()
        {
            var data = new Jaldevo.Tramper.ViewModel.Contract.ContractDetailViewData();
            void Refill() => data.Refill(new[] { Types.ContractType.Charter, Types.ContractType.Voyage }.Where(type => !ViewModel.Contracts.ContainsKey(type))
                .Select(type => new System.Collections.Generic.KeyValuePair<Types.ContractType, int?>(type, null))
                .Concat(ViewModel.Contracts)
                .Select(entry => new Types.Contract.ContractItem
                {
                    ContractType = entry.Key,
                    ContractId = entry.Value ?? 0,
                    Id = entry.Value,
                    ContractName = entry.Value is int id ? Jaldevo.Tramper.ViewModel.Contract.ContractRecords.Store.Get(id)?.Title : null,
                }));
            Refill();
            ViewModel.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(ViewModel.Contracts))
                    Refill();
            };
            clcContract.DataContext = data;
        }
    }
}
