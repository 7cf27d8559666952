/*
 * Holds the search conditions of the balancing search list and keeps Balances filled with the
 * stored balancings that meet them, in the chosen order. Every condition setter and ApplyOrdering
 * goes through OnPropertyChanged, which runs Search straight away, so the list follows the
 * conditions as they change. Search reads BalancingRecords, filters with Matches, orders the
 * result and refills Balances in place. Clear raises the isClearing flag so that resetting twenty
 * conditions causes one search at the end instead of one per condition. DeleteBalances searches
 * again after deleting so removed rows drop out.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The search conditions and ordering of the balancing search list.
    /// </summary>
    public class BalancingSearchListVM : INotifyPropertyChanged
    {
        private BalancingStatus? balancingStatus;
        private BalancingType? balancingType;
        private string referenceNumber;
        private DateTime? cpDateStart;
        private DateTime? cpDateEnd;
        private string workbookName;
        private string vesselName;
        private string accountName;
        private string cargo;
        private IPort port;
        private DateTime? commencedTimeStart;
        private DateTime? commencedTimeEnd;
        private DateTime? completedTimeStart;
        private DateTime? completedTimeEnd;
        private DateTime? dueDateStart;
        private DateTime? dueDateEnd;
        private BalancingAmountType? balanceAmountType;
        private double? balanceMin;
        private double? balanceMax;
        private int? relatedContractId;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// While true, condition changes still notify but do not search. Only Clear sets it, and
        /// Clear resets it before its own single search.
        /// </summary>
        private bool isClearing;

        /// <summary>
        /// A changed condition searches again.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // Search raises the Balances change itself rather than through this method, so it
            // never triggers itself. The name check stops any other Balances notification from
            // searching too.
            if (!isClearing && propertyName != nameof(Balances))
                Search();
        }

        /// <summary>
        /// The stored balancings that meet every condition given.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Types.Balancing.BalancingItem> Balances { get; } = new System.Collections.ObjectModel.ObservableCollection<Types.Balancing.BalancingItem>();

        /// <summary>
        /// Fills <see cref="Balances" /> with the stored balancings that meet the conditions.
        /// </summary>
        public void Search()
        {
            // The ordering flag passed is true only for Desc.
            var rows = BalancingRecords.Order(BalancingRecords.List().Where(Matches), OrderField, OrderDirection == OrderDirection.Desc);
            // Balances is cleared and refilled rather than replaced, so views bound to it keep
            // their collection.
            Balances.Clear();
            foreach (var item in rows)
                Balances.Add(item);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Balances)));
        }

        private bool Matches(Types.Balancing.BalancingItem item)
        {
            // The payable and receivable balances are added into one figure for the min/max test.
            // For example, payable 0 and receivable 1,500 give 1,500, which passes a minimum of
            // 1,000 and fails a maximum of 1,200.
            double balance = item.PayableBalance + item.ReceivableBalance;
            // Null or empty conditions match everything. The amount-type condition checks amounts,
            // not balances: Payable needs a nonzero PayableAmount, Receivable needs a nonzero
            // ReceivableAmount, and no type adds no condition.
            return (BalancingStatus == null || item.Status == BalancingStatus)
                && (BalancingType == null || item.BalancingType == BalancingType)
                && Contains(item.ReferenceNumber, ReferenceNumber)
                && Within(item.CpDate, CpDateStart, CpDateEnd)
                && Contains(item.Workbook, WorkbookName)
                && Contains(item.Vessel, VesselName)
                && Contains(item.Account, AccountName)
                && Contains(item.Cargo, Cargo)
                && (Port == null || Contains(item.Port, Port.Name))
                && Within(item.Commenced, CommencedTimeStart, CommencedTimeEnd)
                && Within(item.Completed, CompletedTimeStart, CompletedTimeEnd)
                && Within(item.DueDate, DueDateStart, DueDateEnd)
                && (BalanceAmountType != Types.BalancingAmountType.Payable || item.PayableAmount != 0)
                && (BalanceAmountType != Types.BalancingAmountType.Receivable || item.ReceivableAmount != 0)
                && (BalanceMin == null || balance >= BalanceMin)
                && (BalanceMax == null || balance <= BalanceMax);
        }

        /// <summary>
        /// This is a case-insensitive substring test, so "ABC" matches the part "bc". An empty part
        /// matches anything, and a null value counts as empty, so it matches only an empty part.
        /// </summary>
        private static bool Contains(string value, string part) =>
            string.IsNullOrEmpty(part) || (value ?? string.Empty).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>
        /// Both bounds are inclusive. When a bound is set and the value is null, the lifted
        /// comparison is false, so undated rows drop out of any bounded range.
        /// </summary>
        private static bool Within(DateTime? value, DateTime? start, DateTime? end) =>
            (start == null || value >= start) && (end == null || value <= end);

        public BalancingStatus? BalancingStatus
        {
            get => balancingStatus;
            set { balancingStatus = value; OnPropertyChanged(nameof(BalancingStatus)); }
        }

        public BalancingType? BalancingType
        {
            get => balancingType;
            set { balancingType = value; OnPropertyChanged(nameof(BalancingType)); }
        }

        public string ReferenceNumber
        {
            get => referenceNumber;
            set { referenceNumber = value; OnPropertyChanged(nameof(ReferenceNumber)); }
        }

        public DateTime? CpDateStart
        {
            get => cpDateStart;
            set { cpDateStart = value; OnPropertyChanged(nameof(CpDateStart)); }
        }

        public DateTime? CpDateEnd
        {
            get => cpDateEnd;
            set { cpDateEnd = value; OnPropertyChanged(nameof(CpDateEnd)); }
        }

        public string WorkbookName
        {
            get => workbookName;
            set { workbookName = value; OnPropertyChanged(nameof(WorkbookName)); }
        }

        public string VesselName
        {
            get => vesselName;
            set { vesselName = value; OnPropertyChanged(nameof(VesselName)); }
        }

        public string AccountName
        {
            get => accountName;
            set { accountName = value; OnPropertyChanged(nameof(AccountName)); }
        }

        public string Cargo
        {
            get => cargo;
            set { cargo = value; OnPropertyChanged(nameof(Cargo)); }
        }

        public IPort Port
        {
            get => port;
            set { port = value; OnPropertyChanged(nameof(Port)); }
        }

        public DateTime? CommencedTimeStart
        {
            get => commencedTimeStart;
            set { commencedTimeStart = value; OnPropertyChanged(nameof(CommencedTimeStart)); }
        }

        public DateTime? CommencedTimeEnd
        {
            get => commencedTimeEnd;
            set { commencedTimeEnd = value; OnPropertyChanged(nameof(CommencedTimeEnd)); }
        }

        public DateTime? CompletedTimeStart
        {
            get => completedTimeStart;
            set { completedTimeStart = value; OnPropertyChanged(nameof(CompletedTimeStart)); }
        }

        public DateTime? CompletedTimeEnd
        {
            get => completedTimeEnd;
            set { completedTimeEnd = value; OnPropertyChanged(nameof(CompletedTimeEnd)); }
        }

        public DateTime? DueDateStart
        {
            get => dueDateStart;
            set { dueDateStart = value; OnPropertyChanged(nameof(DueDateStart)); }
        }

        public DateTime? DueDateEnd
        {
            get => dueDateEnd;
            set { dueDateEnd = value; OnPropertyChanged(nameof(DueDateEnd)); }
        }

        public BalancingAmountType? BalanceAmountType
        {
            get => balanceAmountType;
            set { balanceAmountType = value; OnPropertyChanged(nameof(BalanceAmountType)); }
        }

        public double? BalanceMin
        {
            get => balanceMin;
            set { balanceMin = value; OnPropertyChanged(nameof(BalanceMin)); }
        }

        public double? BalanceMax
        {
            get => balanceMax;
            set { balanceMax = value; OnPropertyChanged(nameof(BalanceMax)); }
        }

        public int? RelatedContractId
        {
            get => relatedContractId;
            set { relatedContractId = value; OnPropertyChanged(nameof(RelatedContractId)); }
        }

        /// <summary>
        /// Set only through ApplyOrdering.
        /// </summary>
        public BalancingOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; }

        public void ApplyOrdering(BalancingOrderField field, OrderDirection direction)
        {
            OrderField = field;
            OrderDirection = direction;
            // Both values are set before either notification, so even the first of the two
            // searches this causes already uses the new field and direction.
            OnPropertyChanged(nameof(OrderField));
            OnPropertyChanged(nameof(OrderDirection));
        }

        /// <summary>
        /// Clears every search condition.
        /// </summary>
        public void Clear()
        {
            // The setters still raise their change notifications while clearing; only the search
            // is held back.
            isClearing = true;
            BalancingStatus = default;
            BalancingType = default;
            ReferenceNumber = default;
            CpDateStart = default;
            CpDateEnd = default;
            WorkbookName = default;
            VesselName = default;
            AccountName = default;
            Cargo = default;
            Port = default;
            CommencedTimeStart = default;
            CommencedTimeEnd = default;
            CompletedTimeStart = default;
            CompletedTimeEnd = default;
            DueDateStart = default;
            DueDateEnd = default;
            BalanceAmountType = default;
            BalanceMin = default;
            BalanceMax = default;
            RelatedContractId = default;
            isClearing = false;
            // The one search after clearing lists every stored balancing in the current order,
            // which Clear leaves unchanged.
            Search();
        }

        /// <summary>
        /// Deletes the balances; gives each id with the result of its deletion.
        /// </summary>
        public IEnumerable<(int id, Jaldevo.App.Data.Result<int> result)> DeleteBalances(List<int> balancingIds)
        {
            // The current list is passed along with the ids. Search then reads the records again
            // so the list follows the store.
            var results = BalancingRecords.Delete(Balances.ToList(), balancingIds);
            Search();
            return results;
        }
    }
}
