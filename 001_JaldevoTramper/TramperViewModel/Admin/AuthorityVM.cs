/*
 * Permission rows for one menu kind, which FolderAuthorityVM refills per folder.
 * PermissionRequiredUnCheckAll clears all four flags on every row.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Admin
{
    /// <summary>
    /// The members' permissions on a menu.
    /// </summary>
    public class AuthorityVM : IAuthrotyVM
    {
        public AuthorityVM(PermissionType permissionType)
        {
            PermissionType = permissionType;
        }

        public PermissionType PermissionType { get; }

        public ObservableCollection<AuthorityViewItem> Items { get; } = new ObservableCollection<AuthorityViewItem>();

        /// <summary>
        /// True only when rows exist and none of them grants read. An empty list gives false,
        /// because All alone would return true for it.
        /// </summary>
        public bool IsRequired() => Items.Count > 0 && Items.All(item => item.ReadPermission == false);

        public void PermissionRequiredUnCheckAll()
        {
            foreach (var item in Items)
            {
                item.ReadPermission = false;
                item.UpdatePermission = false;
                item.ApplyToClientPermission = false;
                item.DeletePermission = false;
            }
        }
    }
}
