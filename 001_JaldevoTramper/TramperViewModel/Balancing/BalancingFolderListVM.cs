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
        /// The balancing folders the folder tree shows.
        /// </summary>
        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        /// <summary>
        /// How many rows a page of the list shows; More adds a page.
        /// </summary>
        public int PageSize { get; } = 100;

        private int pageCount = 1;

        /// <summary>
        /// Moves the balances to the folder dropped on (else the selected one); gives each balance's id with the result of its move.
        /// </summary>
        public IEnumerable<(int, Result<int>)> EditBalanceFolderParent(IEnumerable<int?> balancingIds)
        {
            var folderId = DropFolderId ?? FolderControl.SelectedReferenceId;
            var results = balancingIds.Where(id => id.HasValue).Select(id =>
            {
                var row = Balances.FirstOrDefault(item => item.Id == id);
                return (id.Value, row != null && BalancingRecords.Move(row.BalanceType, id.Value, folderId) ? new Result<int>(id.Value) : new Result<int>($"Balancing {id} is not stored.", id.Value));
            }).ToList();
            GetBalanceFolders();
            return results;
        }

        /// <summary>
        /// The users the folder is shared with.
        /// </summary>
        public IEnumerable<UserInfo> GetShareFolderUserList(int balancingFolderId) =>
            (BalancingRecords.Folders.Get(balancingFolderId)?.SharedWith ?? new List<string>()).Select(name => new UserInfo { Id = name, Name = name }).ToList();

        /// <summary>
        /// Deletes the selected folder with its sub-folders; their balancings go back to no folder.
        /// </summary>
        public void DeleteBalancingFolders()
        {
            if (FolderControl.SelectedReferenceId is int folderId)
            {
                foreach (var id in BalancingRecords.Folders.Delete(folderId))
                {
                    foreach (var row in BalancingRecords.List(id))
                        BalancingRecords.Move(row.BalanceType, row.BalancingId, null);
                }
            }
            FolderControl.SelectedReferenceId = null;
            GetBalanceFolders();
        }

        /// <summary>
        /// Reloads the folders and the balances of the selected folder, of the status chosen, in the order chosen.
        /// </summary>
        public void GetBalanceFolders()
        {
            pageCount = 1;
            Load();
        }

        private void Load()
        {
            Folders.Clear();
            foreach (var folder in BalancingRecords.FolderList())
                Folders.Add(folder);

            // The column chosen, else the last updated first.
            var rows = BalancingRecords.Order(BalancingRecords.List(FolderControl.SelectedReferenceId)
                .Where(item => BalancingStatus == null || item.Status == BalancingStatus), OrderField, OrderDirection != OrderDirection.Asc);
            Balances.Clear();
            foreach (var item in rows.Take(PageSize * pageCount))
                Balances.Add(item);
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
            pageCount++;
            Load();
        }

        /// <summary>
        /// Deletes the balances; gives each id with the result of its deletion.
        /// </summary>
        public IEnumerable<(int id, Result<int> result)> DeleteBalances(List<int> balancingIds)
        {
            var results = BalancingRecords.Delete(Balances.ToList(), balancingIds);
            Load();
            return results;
        }

        /// <summary>
        /// What a new balancing opened from the list takes over: the folder it is saved in.
        /// </summary>
        public BalancingFolderConfig Config => new BalancingFolderConfig(FolderControl.SelectedReferenceId);
    }
}
