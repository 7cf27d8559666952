/*
 * Code-behind for a folder permission screen that acts on the FolderAuthorityVM found in
 * DataContext. When a folder is selected with unsaved permission changes (IsChanged, set by the
 * permission-change handler), the user is asked whether to save; otherwise the permissions reload.
 * Both delete paths go through DeleteFolder, which checks CanDeleteFolder first, and the add
 * button only forwards NewFolderClicked.
 */
using Jaldevo.Tramper.ViewModel.Admin;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Admin
{
    /// <summary>
    /// FolderAuthorityControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FolderAuthorityControl : UserControl
    {
        public event EventHandler NewFolderClicked;

        /// <summary>
        /// A hard cast, so it throws if DataContext is not an IAuthrotyVM.
        /// </summary>
        private IAuthrotyVM ViewModel
            => (IAuthrotyVM)DataContext;

        public FolderAuthorityControl()
        {
            InitializeComponent();
        }


        private void FolderControl_SelectEvent(object sender, EventArgs e)
        {
            var authorityVM = DataContext as FolderAuthorityVM;

            if (authorityVM is null) return;

            // With no pending edits, the permissions for the newly selected folder are simply
            // loaded.
            if (!authorityVM.IsChanged)
            {
                authorityVM.LoadAuthority();
                return;
            }

            // Declining discards the edits by reloading the permissions from the view model.
            if (MessageBoxResult.Yes != this.ShowMessageBox("AUTHORITY_CHANGED"))
            {
                authorityVM.LoadAuthority();
                return;
            }

            // On Yes, the folder items are loaded for the view model's FolderId and then saved, in
            // that order.
            authorityVM.LoadFolderItems(authorityVM.FolderId);
            authorityVM.SaveFolderItem();
        }

        private void AcUserAuth_SelectChanged()
        {
            var fvm = DataContext as FolderAuthorityVM;
            // Dereferenced without a null check, so a DataContext that is not a FolderAuthorityVM
            // throws here.
            fvm.IsChanged = true;
        }

        private void FolderControl_DeleteEvent(object sender, EventArgs e)
        {
            var authorityVM = DataContext as FolderAuthorityVM;

            if (authorityVM is null)
                return;

            // Unlike the toolbar delete, this path asks for no confirmation.
            DeleteFolder(authorityVM);
        }

        private void BbiAdd_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {

            var evt = NewFolderClicked;
            if (evt is null) return;
            // Forwards the bar item's click arguments, with this control as the sender.
            evt(this, e);
        }

        private void BbiDelete_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var authorityVM = DataContext as FolderAuthorityVM;

            if (!(authorityVM is null))
            {
                // The folder name fills the confirmation message, so Folder must not be null.
                if (MessageBoxResult.Yes != this.ShowMessageBox("FOLDER_DELETE", authorityVM.Folder.Name))
                {
                    return;
                }

                DeleteFolder(authorityVM);
            }
        }

        private void DeleteFolder(FolderAuthorityVM folderAuthorityVM)
        {
            // If the view model refuses the delete, the user sees a message and nothing is
            // removed.
            if (folderAuthorityVM.CanDeleteFolder())
                folderAuthorityVM.DeleteFolder();
            else
                this.ShowMessage("FOLDER_NOT_DELETE");

        }
    }
}
