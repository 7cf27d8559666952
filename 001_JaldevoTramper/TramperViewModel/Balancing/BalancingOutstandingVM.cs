/*
 * Picks the balancing rows that still have an open receivable or payable balance for a searched
 * account and workbook, and turns each one into an outstanding-statistics row carrying the account
 * name. SetAccountSearchCondition and ClearSearchCondition only store the condition. RefreshItems,
 * which ChangeSearchType also runs, does the filtering and reads Source unless rows are given. The
 * receivable and payable lists are cleared and refilled in place.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Search;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.Balancing;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The outstanding receivable and payable balances, with their search condition.
    /// </summary>
    public class BalancingOutstandingVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Copies the row's fields through CopyTo and adds the account name only when there is one,
        /// so AccountNames never gets an empty entry.
        /// </summary>
        private static OutstandingStatisticsViewItem ToItem(BalancingItem row)
        {
            var item = row.CopyTo(new OutstandingStatisticsViewItem());
            if (!string.IsNullOrEmpty(row.Account))
                item.AccountNames.Add(row.Account);
            return item;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public ObservableCollection<OutstandingStatisticsViewItem> ReceivableItems { get; } = new ObservableCollection<OutstandingStatisticsViewItem>();

        public ObservableCollection<OutstandingStatisticsViewItem> PayableItems { get; } = new ObservableCollection<OutstandingStatisticsViewItem>();

        public AccountInfo SearchAccount { get; private set; }

        public WorkbookReference SearchWorkbook { get; private set; }

        public BalancingOutstandingSearchType SearchType { get; private set; }

        public void SetAccountSearchCondition(AccountInfo account, WorkbookReference workbook)
        {
            SearchAccount = account;
            SearchWorkbook = workbook;
            OnPropertyChanged(nameof(SearchAccount));
            OnPropertyChanged(nameof(SearchWorkbook));
        }

        public void ChangeSearchType(BalancingOutstandingSearchType searchType)
        {
            SearchType = searchType;
            OnPropertyChanged(nameof(SearchType));
            RefreshItems();
        }

        public void ClearSearchCondition()
        {
            SearchAccount = null;
            SearchWorkbook = null;
            SearchType = default;
            // This clears the condition and signals every property, but the lists keep their rows
            // until RefreshItems runs again.
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The balancings the statistics are worked out from; the stored ones unless the list gives them.
        /// </summary>
        public System.Func<IEnumerable<BalancingItem>> Source { get; set; } = () => BalancingRecords.List();

        public void RefreshItems() => RefreshItems(Source());

        /// <summary>
        /// The balancings with a receivable or payable balance left, of the account and workbook searched for.
        /// </summary>
        public void RefreshItems(IEnumerable<BalancingItem> rows)
        {
            // No account id, or no workbook name, means that condition matches every row. Workbook
            // names are compared exactly.
            var found = rows.Where(item => (SearchAccount?.AccountId == null || item.AccountId == SearchAccount.AccountId)
                && (string.IsNullOrEmpty(SearchWorkbook?.Name) || item.Workbook == SearchWorkbook.Name)).ToList();
            ReceivableItems.Clear();
            // Each list calls ToItem on its own, so a row with both balances open yields two
            // separate view items.
            foreach (var row in found.Where(item => item.ReceivableBalance != 0))
                ReceivableItems.Add(ToItem(row));
            PayableItems.Clear();
            foreach (var row in found.Where(item => item.PayableBalance != 0))
                PayableItems.Add(ToItem(row));
            OnPropertyChanged(nameof(ReceivableItems));
            OnPropertyChanged(nameof(PayableItems));
        }
    }
}
