/*
 * Filters a sequence of balancing rows by account, balancing type, due-date period and settlement
 * type, then splits the matches into a receivable list and a payable list. The filter setters only
 * store and notify; nothing is recomputed until Refresh is called, which reads Source unless rows
 * are passed in. The two lists are fixed collections that are cleared and refilled in place, so
 * bindings to them stay valid. Clear resets every filter and empties both lists without reading
 * any rows.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The receivable and payable balancings of one account, with the filter of the account statistics.
    /// </summary>
    public class BalancingAccountStatisticsVM : INotifyPropertyChanged
    {
        private BalancingType? filterBalancingType;
        private DateTime? filterAccountingPeriodStart;
        private DateTime? filterAccountingPeriodEnd;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public ObservableCollection<BalancingItem> ReceivableItems { get; } = new ObservableCollection<BalancingItem>();

        public ObservableCollection<BalancingItem> PayableItems { get; } = new ObservableCollection<BalancingItem>();

        /// <summary>
        /// Set only through SetFilterAccount, which raises the change for both account properties
        /// together.
        /// </summary>
        public int? FilterAccountId { get; private set; }

        public string FilterAccountType { get; private set; }

        public BalancingSettlementSearchType? FilterSettlementType { get; private set; }

        public BalancingType? FilterBalancingType
        {
            get => filterBalancingType;
            set { filterBalancingType = value; OnPropertyChanged(nameof(FilterBalancingType)); }
        }

        public DateTime? FilterAccountingPeriodStart
        {
            get => filterAccountingPeriodStart;
            set { filterAccountingPeriodStart = value; OnPropertyChanged(nameof(FilterAccountingPeriodStart)); }
        }

        public DateTime? FilterAccountingPeriodEnd
        {
            get => filterAccountingPeriodEnd;
            set { filterAccountingPeriodEnd = value; OnPropertyChanged(nameof(FilterAccountingPeriodEnd)); }
        }

        public void SetFilterAccount(int? id, string accountType)
        {
            FilterAccountId = id;
            FilterAccountType = accountType;
            OnPropertyChanged(nameof(FilterAccountId));
            OnPropertyChanged(nameof(FilterAccountType));
        }

        public void SetBalancingSettlementType(BalancingSettlementSearchType settlementType)
        {
            FilterSettlementType = settlementType;
            OnPropertyChanged(nameof(FilterSettlementType));
        }

        /// <summary>
        /// The balancings the statistics are worked out from; the stored ones unless the list gives them.
        /// </summary>
        public Func<IEnumerable<BalancingItem>> Source { get; set; } = () => BalancingRecords.List();

        public void Refresh() => Refresh(Source());

        /// <summary>
        /// The receivable and payable balancings of the account, type and accounting period of the filter.
        /// </summary>
        public void Refresh(IEnumerable<BalancingItem> rows)
        {
            // A null filter matches every row. With a period bound set, a row without a due date
            // fails the lifted comparison and is left out. The ForOwnExpenses settlement type
            // keeps only OperationExpense rows; any other settlement type adds no condition.
            var found = rows.Where(item => (FilterAccountId == null || item.AccountId == FilterAccountId)
                && (FilterBalancingType == null || item.BalancingType == FilterBalancingType)
                && (FilterAccountingPeriodStart == null || item.DueDate >= FilterAccountingPeriodStart)
                && (FilterAccountingPeriodEnd == null || item.DueDate <= FilterAccountingPeriodEnd)
                && (FilterSettlementType != BalancingSettlementSearchType.ForOwnExpenses || item.BalancingType == BalancingType.OperationExpense)).ToList();
            ReceivableItems.Clear();
            // A row can appear in both lists. For example, receivable 500 and payable 200 puts it
            // in each, while 0 and 0 puts it in neither.
            foreach (var row in found.Where(item => item.ReceivableAmount != 0))
                ReceivableItems.Add(row);
            PayableItems.Clear();
            foreach (var row in found.Where(item => item.PayableAmount != 0))
                PayableItems.Add(row);
            OnPropertyChanged(nameof(ReceivableItems));
            OnPropertyChanged(nameof(PayableItems));
        }

        public void Clear()
        {
            FilterAccountId = null;
            FilterAccountType = null;
            FilterSettlementType = null;
            FilterBalancingType = null;
            FilterAccountingPeriodStart = null;
            FilterAccountingPeriodEnd = null;
            ReceivableItems.Clear();
            PayableItems.Clear();
            // An empty property name tells bindings that every property may have changed.
            OnPropertyChanged(string.Empty);
        }
    }
}
