using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// View model of the window that picks the freight statement of an operation sheet, or starts
    /// a new one on the sheet's contract.
    /// </summary>
    public class RelatedFreightSoaVM : INotifyPropertyChanged
    {
        private ContractInfo contractInfo = new ContractInfo();

        public event PropertyChangedEventHandler PropertyChanged;

        public OperationWorkbook Workbook { get; private set; }

        public ISheet Sheet { get; private set; }

        public CharterPartyType? CpType { get; private set; }

        public VoyageCharterContract Contract { get; private set; }

        public List<INotice> Notices { get; private set; } = new List<INotice>();

        /// <summary>
        /// The freight statements already made on the contract.
        /// </summary>
        public ObservableCollection<RelatedFreightSoaBalancingViewItem> BalancingItems { get; } = new ObservableCollection<RelatedFreightSoaBalancingViewItem>();

        public RelatedFreightSoaBalancingViewItem BalancingItem { get; set; }

        public ObservableCollection<RelatedFreightSoaCargoViewItem> CargoItems { get; } = new ObservableCollection<RelatedFreightSoaCargoViewItem>();

        public ContractCharterType ContractCharterType => Contract?.ContractCharterType ?? ContractCharterType.Voyage;

        /// <summary>
        /// Whether checking a cargo takes its account's commission rates.
        /// </summary>
        public bool IsSyncCommission { get; set; }

        public double? CommissionRate { get; private set; }

        public double? AddressCommissionRate { get; private set; }

        public ContractInfo ContractInfo
        {
            get => contractInfo;
            set
            {
                contractInfo = value;
                OnPropertyChanged();
            }
        }

        public void Init(OperationWorkbook workbook, ISheet sheet, CharterPartyType? cpType, VoyageCharterContract contract, List<INotice> notices)
        {
            Workbook = workbook;
            Sheet = sheet;
            CpType = cpType;
            Notices = notices ?? new List<INotice>();
            SetContract(contract);
        }

        public void SetCommissionParam(double? commissionRate, double? addressCommissionRate)
        {
            CommissionRate = commissionRate;
            AddressCommissionRate = addressCommissionRate;
            OnPropertyChanged(nameof(CommissionRate));
            OnPropertyChanged(nameof(AddressCommissionRate));
        }

        /// <summary>
        /// The contract server is not rebuilt, so only the contract held is known by its id; another
        /// id, or none, leaves the statement without a contract.
        /// </summary>
        public void ChangeContract(int? contractId, bool isUserSelected)
        {
            SetContract(contractId != null && contractId == Contract?.ContractId ? Contract : null);
        }

        /// <summary>
        /// A new freight statement.
        /// </summary>
        public Soa.FreightSoaVM CreateFreightSoaVM() => new Soa.FreightSoaVM();

        private void SetContract(VoyageCharterContract contract)
        {
            Contract = contract;
            ContractInfo = contract != null ? new ContractInfo(contract) : new ContractInfo();
            OnPropertyChanged(nameof(Contract));
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
