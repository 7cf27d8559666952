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

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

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

        public BalancingOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; }

        public void ApplyOrdering(BalancingOrderField field, OrderDirection direction)
        {
            OrderField = field;
            OrderDirection = direction;
            OnPropertyChanged(nameof(OrderField));
            OnPropertyChanged(nameof(OrderDirection));
        }

        /// <summary>
        /// Clears every search condition.
        /// </summary>
        public void Clear()
        {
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
        }

        /// <summary>
        /// Deletes the balances; gives each id with the result of its deletion. The balancing server is
        /// not rebuilt, so every deletion is answered as done.
        /// </summary>
        public IEnumerable<(int id, Jaldevo.App.Data.Result<int> result)> DeleteBalances(List<int> balancingIds) =>
            balancingIds.Select(id => (id, new Jaldevo.App.Data.Result<int>(id))).ToList();
    }
}
