using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Admin
{
    /// <summary>
    /// The members' permissions on one kind of menu.
    /// </summary>
    public interface IAuthrotyVM
    {
        PermissionType PermissionType { get; }

        ObservableCollection<AuthorityViewItem> Items { get; }

        /// <summary>
        /// True when a permission that must be given to someone is given to no one.
        /// </summary>
        bool IsRequired();

        void PermissionRequiredUnCheckAll();
    }
}
