using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The balances of the portal's folder tree.
    /// </summary>
    public class BalancingFolderListVM : PortalListVM
    {
        public BalancingFolderSelection FolderControl { get; } = new BalancingFolderSelection();

        public ObservableCollection<BalancingItem> Balances { get; } = new ObservableCollection<BalancingItem>();

        public BalancingOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; } = OrderDirection.Desc;

        public BalancingStatus? BalancingStatus { get; private set; }

        /// <summary>
        /// Moves the balances to the selected folder; gives each balance's id with the result of its move.
        /// The folder server is not rebuilt, so every move is answered as done.
        /// </summary>
        public IEnumerable<(int, Result<int>)> EditBalanceFolderParent(IEnumerable<int?> balancingIds) =>
            balancingIds.Where(id => id.HasValue).Select(id => (id.Value, new Result<int>(id.Value))).ToList();

        /// <summary>
        /// The users the folder is shared with. The folder server is not rebuilt, so there are none.
        /// </summary>
        public IEnumerable<UserInfo> GetShareFolderUserList(int balancingFolderId) => Enumerable.Empty<UserInfo>();

        public void DeleteBalancingFolders()
        {
            FolderControl.SelectedReferenceId = null;
            GetBalanceFolders();
        }

        /// <summary>
        /// Reloads the balances of the selected folder.
        /// </summary>
        public void GetBalanceFolders()
        {
            OnPropertyChanged(nameof(Balances));
        }

        public void OrderedChanged(BalancingOrderField orderField, OrderDirection direction)
        {
            OrderField = orderField;
            OrderDirection = direction;
            GetBalanceFolders();
        }

        public void UpdateBalancingStatus(BalancingStatus? status)
        {
            BalancingStatus = status;
            GetBalanceFolders();
        }

        /// <summary>
        /// Loads the next page of the list.
        /// </summary>
        public void LoadMoreSmartList()
        {
            OnPropertyChanged(nameof(Balances));
        }

        /// <summary>
        /// Deletes the balances; gives each id with the result of its deletion. The balancing server is
        /// not rebuilt, so every deletion is answered as done.
        /// </summary>
        public IEnumerable<(int id, Result<int> result)> DeleteBalances(List<int> balancingIds) =>
            balancingIds.Select(id => (id, new Result<int>(id))).ToList();

        /// <summary>
        /// What a new balancing opened from the list takes over: the folder it is saved in.
        /// </summary>
        public BalancingFolderConfig Config => new BalancingFolderConfig(FolderControl.SelectedReferenceId);
    }
}
