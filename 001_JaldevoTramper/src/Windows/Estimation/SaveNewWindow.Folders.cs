using System;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class SaveNewWindow
    {
        /// <summary>
        /// Keeps the name the user typed for the selected folder in the tree.
        /// </summary>
        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            if (fcTree.SelectedFolder is int folderId && ViewModel.AllFolders.TryGetValue(folderId, out var folder) && !string.IsNullOrEmpty(folder.Name))
                ViewModel.RenameFolder(folderId, folder.Name);
        }

        /// <summary>
        /// Adds a folder of the name the user gives inside the chosen one.
        /// </summary>
        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            string name = EditorDialog.Show(Title, LanguageResources.GetString("FolderName"), string.Empty, this, null);
            if (!string.IsNullOrEmpty(name))
                ViewModel.AddFolder(name);
        }

        /// <summary>
        /// The folder chosen in the tree is the one the workbook is saved in.
        /// </summary>
        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            ViewModel.FolderId = fcTree.SelectedFolder ?? SaveNewVM.RootFolderId;
        }
    }
}
