using System;
using System.Linq;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class OperationListControl
    {
        /// <summary>
        /// Hands the custom menu items to the folder tree, whose menu shows them.
        /// </summary>
        private void HandleCustomMenuItemsChanged(object oldValue, object newValue)
        {
            fcTree.CustomMenuItems = newValue;
        }

        /// <summary>
        /// The folder's custom menu lists the users of the signed-in user's department.
        /// </summary>
        private void OnCustomMenuClick()
        {
            var users = GetUsersInSameDepartment();
            this.ShowMessage(string.Join(Environment.NewLine, users.Select(user => user.Name)));
        }

        private bool ContainsFolder(OperationFolderValues folder) =>
            folder != null && viewModel.RootFolderList != null && viewModel.RootFolderList.Contains(folder);
    }
}
