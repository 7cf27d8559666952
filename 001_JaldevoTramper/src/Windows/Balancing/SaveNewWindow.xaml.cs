/*
 * Runs a dialog for picking the folder to save into. Load builds a SaveNewVM, fills its folders
 * and permitted organizational units, and only then creates the window around it. Pressing save
 * accepts only when the view model holds a folder id and the user has the All permission on that
 * folder. Otherwise the error message is shown and the dialog stays open. Escape and cancel both
 * close it without accepting.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class SaveNewWindow : BaseWindow
    {
        SaveNewVM ViewModel
        {
            get
            {
                // A DataContext that is not a SaveNewVM makes this cast throw.
                return (SaveNewVM)this.DataContext;
            }
        }
        public int? FolderId { get; set; }

        public static SaveNewWindow Load(int? folderId, WindowPosition windowPosition)
        {
            SaveNewVM vm = new SaveNewVM();
            // Both loads run before the constructor, which passes vm.PermittedFolders to the
            // folder tree.
            vm.LoadFoldersCommand(folderId);
            vm.LoadPermittedOrganizationalUnitsCommand();
            return new SaveNewWindow(vm, folderId, windowPosition);
        }

        public SaveNewWindow(SaveNewVM vm, int? folderId, WindowPosition windowPosition)
        {
            WindowPositionSaver.SetSaver(this, windowPosition);
            this.DataContext = vm;
            this.InitializeComponent();
            // fcTree exists only after InitializeComponent has built the named XAML elements.
            this.fcTree.CurrentFoldertPool = vm.PermittedFolders;
            this.FolderId = folderId;
        }

        private void WSaveNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape) this.Close();
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            this.ViewModel.DeleteFolderCommand();
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            // The finally block always clears IsSaving, also when a check throws and its message
            // is shown.
            this.ViewModel.IsSaving = true;
            try
            {
                // FolderId is overwritten with the view model's choice, so callers read the chosen
                // folder once DialogResult is true.
                this.FolderId = this.ViewModel.FolderId;
                int? folderId = this.FolderId;
                if (!(folderId.HasValue)) throw new Exception("Folder id not found.");
                ObservableCollection<Folder> folders = this.ViewModel.GetPermittedFolders();
                folderId = this.FolderId;
                // First throws if the id is not among the permitted folders, and that error is
                // shown by the catch too; HasFlag passes only when every bit of All is set.
                if (!(folders.First(folder => folder.Id == folderId.Value).FolderPermission.HasFlag(Types.FolderPermission.All)))
                    throw new Exception("You doesn't have a right to configure access to the selected folder.");
                this.DialogResult = true;
            }
            catch (Exception ex)
            {
                this.ShowErrorMessage(ex);
            }
            finally
            {
                this.ViewModel.IsSaving = false;
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
