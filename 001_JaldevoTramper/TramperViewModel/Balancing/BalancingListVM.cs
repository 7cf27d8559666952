using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The portal's list of balancings.
    /// </summary>
    public class BalancingListVM : PortalListVM
    {
        private IEnumerable<int> folderIds = Enumerable.Empty<int>();

        public BalancingListVM()
        {
            // The statistics tabs read the balancings of the folders chosen.
            DailyStatisticsViewModel.Source = GetStatisticsRows;
            WeeklyStatisticsViewModel.Source = GetStatisticsRows;
            AccountStatisticsViewModel.Source = GetStatisticsRows;
            OutstandingViewModel.Source = GetStatisticsRows;
        }

        public BalancingFolderListVM FolderViewModel { get; } = new BalancingFolderListVM();

        public BalancingSearchListVM SearchViewModel { get; } = new BalancingSearchListVM();

        public BalancingDailyStatisticsVM DailyStatisticsViewModel { get; } = new BalancingDailyStatisticsVM();

        public BalancingPrintService BalancingPrintService { get; } = new BalancingPrintService();

        /// <summary>
        /// The portal's folders, in the order the folder pickers show them.
        /// </summary>
        public List<Folder> SortedPortalFolders { get; } = new List<Folder>();

        public Folder SelectedFolder { get; set; } = new Folder();

        /// <summary>
        /// The folders the statistics are limited to.
        /// </summary>
        public IEnumerable<int> FolderIds
        {
            get => folderIds;
            set
            {
                folderIds = value ?? Enumerable.Empty<int>();
                OnPropertyChanged(nameof(FolderIds));
                Search();
            }
        }

        /// <summary>
        /// Refreshes the lists without changing what is searched.
        /// </summary>
        public void RefreshReadOnly()
        {
            FolderViewModel.GetBalanceFolders();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Reads the balancing folders again, by name.
        /// </summary>
        public void RefreshFolders()
        {
            SortedPortalFolders.Clear();
            SortedPortalFolders.AddRange(BalancingRecords.FolderList());
            OnPropertyChanged(nameof(SortedPortalFolders));
        }

        /// <summary>
        /// The stored balancings of the folders chosen for the statistics (all where none is chosen).
        /// </summary>
        public List<Types.Balancing.BalancingItem> GetStatisticsRows() =>
            BalancingRecords.List().Where(item => !FolderIds.Any() || (item.FolderId is int id && FolderIds.Contains(id))).ToList();

        public void Search()
        {
            FolderViewModel.GetBalanceFolders();
            SearchViewModel.Search();
            var rows = GetStatisticsRows();
            DailyStatisticsViewModel.Refresh(rows);
            WeeklyStatisticsViewModel.Refresh(rows);
            AccountStatisticsViewModel.Refresh(rows);
            OutstandingViewModel.RefreshItems(rows);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Shows the balances of one account from <paramref name="from" /> up to <paramref name="to" />.
        /// </summary>
        public void RefreshBalanceByAccountDate(int? accountNo, int? accountCode, DateTime? from, DateTime? to)
        {
            AccountStatisticsViewModel.SetFilterAccount(accountNo, accountCode?.ToString());
            AccountStatisticsViewModel.FilterAccountingPeriodStart = from;
            AccountStatisticsViewModel.FilterAccountingPeriodEnd = to;
            AccountStatisticsViewModel.Refresh(GetStatisticsRows());
        }

        public BalancingWeeklyStatisticsVM WeeklyStatisticsViewModel { get; } = new BalancingWeeklyStatisticsVM();

        public BalancingAccountStatisticsVM AccountStatisticsViewModel { get; } = new BalancingAccountStatisticsVM();

        public BalancingOutstandingVM OutstandingViewModel { get; } = new BalancingOutstandingVM();

        private Jaldevo.Tramper.Types.Search.BalancingSearchOption searchOption;

        /// <summary>
        /// The conditions the list was opened with from a balancing window; the search tab takes them over.
        /// </summary>
        public Jaldevo.Tramper.Types.Search.BalancingSearchOption SearchOption
        {
            get => searchOption;
            set
            {
                searchOption = value;
                SearchViewModel.BalancingType = value?.BalancingType;
                SearchViewModel.VesselName = value?.VesselName;
                SearchViewModel.AccountName = value?.AccountName;
                SearchViewModel.RelatedContractId = value?.RelatedContract?.ContractId;
            }
        }
    }
}
