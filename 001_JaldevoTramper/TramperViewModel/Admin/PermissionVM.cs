/*
 * Permission page with eight authorities in a fixed order. The first four are folder-based, for
 * contracts, estimation, operation and balancing; the last four are plain, for the statement
 * account kinds. The first one is selected at construction.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Admin
{
    /// <summary>
    /// View model of the permission page: one authority per kind of menu. The server that keeps
    /// the permissions is not rebuilt here: Save keeps them in this view model only.
    /// </summary>
    public class PermissionVM
    {
        public PermissionVM()
        {
            Authorities.Add(new FolderAuthorityVM(PermissionType.RevenueContract));
            Authorities.Add(new FolderAuthorityVM(PermissionType.Estimation));
            Authorities.Add(new FolderAuthorityVM(PermissionType.Operation));
            Authorities.Add(new FolderAuthorityVM(PermissionType.BalancingAccount));
            Authorities.Add(new AuthorityVM(PermissionType.StatementAccount));
            Authorities.Add(new AuthorityVM(PermissionType.StatementAccount_Actual));
            Authorities.Add(new AuthorityVM(PermissionType.StatementAccount_Original));
            Authorities.Add(new AuthorityVM(PermissionType.StatementAccount_ActualOriginalDifference));
            SelectedAuthority = Authorities.First();
        }

        public ObservableCollection<IAuthrotyVM> Authorities { get; } = new ObservableCollection<IAuthrotyVM>();

        public IAuthrotyVM SelectedAuthority { get; set; }

        /// <summary>
        /// False for the four plain authorities, because FindFolderVM returns only
        /// FolderAuthorityVM entries.
        /// </summary>
        public bool IsAuthorityFolder(PermissionType permissionType) => FindFolderVM(permissionType) != null;

        public FolderAuthorityVM FindFolderVM(PermissionType permissionType) =>
            Authorities.OfType<FolderAuthorityVM>().FirstOrDefault(authority => authority.PermissionType == permissionType);

        /// <summary>
        /// Stores each folder authority's current Items under its current folder. Rows of the plain
        /// AuthorityVM entries are not stored by this method.
        /// </summary>
        public void Save()
        {
            foreach (var folderAuthority in Authorities.OfType<FolderAuthorityVM>())
                folderAuthority.SaveFolderItem();
        }

        /// <summary>
        /// Clears only the changed flags. Edited rows stay in Items until a folder authority
        /// reloads them from its saved lists.
        /// </summary>
        public void Close()
        {
            foreach (var folderAuthority in Authorities.OfType<FolderAuthorityVM>())
                folderAuthority.IsChanged = false;
        }
    }
}
