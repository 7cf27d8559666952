/*
 * Runs a dialog for saving a new contract into a chosen folder. Load prepares a SaveNewVM with the
 * initial folder and its data, then builds the window, which passes the view model's folders to
 * the folder tree. Save checks the contract name, the tree's selected folder and that folder's
 * create permission, and closes the dialog with a true result only when all pass; FolderId then
 * holds the chosen folder.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Contract;

using DevExpress.Xpf.Grid;

using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.Types;
using DevExpress.Xpf.Core;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class SaveNewWindow : BaseWindow
    {
        /// <summary>
        /// Shared by every instance; Wrapped lets Enter on the last editor move focus back to the
        /// first.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        private SaveNewVM ViewModel => (SaveNewVM)DataContext;

        public string? ContractName { get; set; }
        /// <summary>Gets or sets the initial folder of <see cref="fcTree"/>.</summary>
        public int? FolderId { get; set; }

        public static SaveNewWindow? Load(string? contractName, int? folderId, WindowPosition windowPosition)
        {
            SaveNewVM vm = new SaveNewVM();
            vm.InitialFolderId = folderId;
            vm.GetDataAll();
            return new SaveNewWindow(vm, contractName, folderId, windowPosition);
        }
        public SaveNewWindow(SaveNewVM vm, string? contractName, int? folderId, WindowPosition windowPosition)
        {
            Windows_InitPosition(windowPosition);

            InitializeComponent();

            DataContext = vm;
            // Save later finds the destination folder in the tree's pool, not through the view
            // model.
            fcTree.CurrentFoldertPool = vm.Folders;
            ContractName = contractName;
            FolderId = folderId;
        }

        private void WSaveNew_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    Close();
                    break;
                case Key.Enter: // focus to next element in tab order.
                    // Only DevExpress editors react to Enter; other sources leave focus where it
                    // is.
                    if (e.OriginalSource is BaseEdit t)
                        t.MoveFocus(nextDirection);
                    break;
            }
        }

        private void FcTree_DeleteEvent(object? sender, EventArgs e)
        {
            ViewModel.DeleteFolder(fcTree.SelectedFolder);
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.IsProcessing = true;
            try
            {
                // FolderId takes the selection before validation, so it changes even when Save
                // fails.
                FolderId = fcTree.SelectedFolder;

                if (string.IsNullOrWhiteSpace(ContractName))
                    throw new InvalidOperationException(Tramper.Resources.UserMsg.ContractNo_NotSpecified);
                if (FolderId == null)
                    throw new InvalidOperationException(Tramper.Resources.UserMsg.SaveAs_NoFolderSelected);

                ObservableCollection<Folder> folders = fcTree.CurrentFoldertPool;
                Folder? dstFolder = folders.ById(FolderId.Value);
                // Masking with CreateInsideFolder yields None when the folder lacks that right.
                if ((dstFolder.GetPermission() & FolderPermission.CreateInsideFolder) == FolderPermission.None)
                    throw new InvalidOperationException(Tramper.Resources.UserMsg.DoesNotHavePermissionToCreateContractInsideSelectedFolder);

                DialogResult = true;
            }
            catch (Exception ex)
            {
                // Validation failures land here too, so the message is shown and the dialog stays
                // open.
                ShowAsyncError(ex);
            }
            finally
            {
                // Runs on success and failure, so the processing flag never stays set.
                ViewModel.IsProcessing = false;
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
