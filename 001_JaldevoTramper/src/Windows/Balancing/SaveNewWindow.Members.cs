using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class SaveNewWindow
    {
        /// <summary>
        /// The window that asks where a new balancing of the kind is saved; it starts on the folder the
        /// balancing window it opens over was given to save into.
        /// </summary>
        public SaveNewWindow(BalancingType balancingType, WindowPosition windowPosition)
            : this(LoadViewModel(FolderIdForSaveNewOf(windowPosition)), FolderIdForSaveNewOf(windowPosition), windowPosition)
        {
        }

        private static int? FolderIdForSaveNewOf(WindowPosition windowPosition) => (windowPosition?.Owner as IBalancingWindow)?.FolderIdForSaveNew;

        private static SaveNewVM LoadViewModel(int? folderId)
        {
            var viewModel = new SaveNewVM();
            viewModel.LoadFoldersCommand(folderId);
            viewModel.LoadPermittedOrganizationalUnitsCommand();
            return viewModel;
        }

        /// <summary>
        /// The folder picked in the tree is the one saved into.
        /// </summary>
        private void FcTree_SelectEvent(object sender, System.EventArgs e)
        {
            ViewModel.FolderId = fcTree.SelectedFolder;
        }

        /// <summary>
        /// The folder chosen, or the one the window opened with.
        /// </summary>
        public int? SelectedFolderId => ViewModel.FolderId ?? FolderId;
    }
}
