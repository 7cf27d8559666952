using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Search;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The outstanding receivable and payable balances, with their search condition.
    /// </summary>
    public class BalancingOutstandingVM : INotifyPropertyChanged
    {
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
            OnPropertyChanged(string.Empty);
        }

        public void RefreshItems()
        {
            OnPropertyChanged(nameof(ReceivableItems));
            OnPropertyChanged(nameof(PayableItems));
        }
    }
}
