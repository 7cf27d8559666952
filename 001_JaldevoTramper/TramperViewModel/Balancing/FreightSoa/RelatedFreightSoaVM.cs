using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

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

        /// <summary>
        /// The cargo rows whose cargo is none of the stored cargoes (no id, and no stored cargo alone
        /// bears its name), so of no known kind, which the window warns of: their cargoes, loading
        /// ports and discharging ports.
        /// </summary>
        private IEnumerable<RelatedFreightSoaCargoViewItem> UntypedCargoItems => CargoItems.Where(item => item.CargoId == null);

        public List<string> UntypedCargoes => UntypedCargoItems.Select(item => item.Cargo).Where(cargo => !string.IsNullOrEmpty(cargo)).ToList();

        public List<IPortDescriptor> UntypedLoadingPorts => UntypedCargoItems.Select(item => item.LoadingPort).Where(port => port != null).ToList();

        public List<IPortDescriptor> UntypedDischargingPorts => UntypedCargoItems.Select(item => item.DischargingPort).Where(port => port != null).ToList();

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
            LoadBalancingItems();
        }

        /// <summary>
        /// The stored freight statements of the workbook and charter party, or of the contract.
        /// </summary>
        private void LoadBalancingItems()
        {
            BalancingItems.Clear();
            var workbookId = Workbook?.Id;
            var contractId = Contract?.ContractId;
            var statements = BalancingRecords.FreightSoas.List(where: soa =>
                (workbookId.HasValue && soa.OperationWorkbookId == workbookId && soa.CharterPartyType == CpType)
                || (contractId.HasValue && soa.ContractInfos.Any(info => info.ContractId == contractId)));
            foreach (var statement in statements)
            {
                var item = new RelatedFreightSoaBalancingViewItem { Id = statement.Id, Name = statement.Value.name ?? statement.Value.Invoice?.InvoiceName };
                item.Tips.AddRange(Mismatches(statement.Value));
                BalancingItems.Add(item);
            }
        }

        /// <summary>
        /// What of a stored statement no longer matches the contract: the contracts it is tied to
        /// other than this one, and its owner where that is no stored account any more or not the
        /// contract's owner.
        /// </summary>
        private List<string> Mismatches(Types.Balancing.Soa.FreightSoa soa)
        {
            var tips = Contract == null ? new List<string>()
                : soa.ContractInfos.Where(info => info.ContractId != Contract.ContractId).Select(info => info.Name ?? info.ContractNo).ToList();
            var owner = soa.Owner;
            if (!string.IsNullOrEmpty(owner?.AccountName)
                && ((owner.AccountId is int id && Jaldevo.Tramper.ViewModel.Account.AccountListVM.ReadAccountName(id) == null)
                    || (Contract?.OwnerAccount != null && owner.AccountName != Contract.OwnerAccount.Name)))
                tips.Add(owner.AccountName);
            return tips;
        }

        public void SetCommissionParam(double? commissionRate, double? addressCommissionRate)
        {
            CommissionRate = commissionRate;
            AddressCommissionRate = addressCommissionRate;
            OnPropertyChanged(nameof(CommissionRate));
            OnPropertyChanged(nameof(AddressCommissionRate));
        }

        /// <summary>
        /// The statement's contract becomes the stored voyage charter contract of the id; none when
        /// there is no id or the store holds no such contract.
        /// </summary>
        public void ChangeContract(int? contractId, bool isUserSelected)
        {
            var contract = contractId == null ? null
                : contractId == Contract?.ContractId ? Contract
                : Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<IContract>("Contract").Get(contractId.Value) as VoyageCharterContract;
            SetContract(contract);
        }

        /// <summary>
        /// A new freight statement of the workbook's sheet: the workbook, charter party, vessel and
        /// contract, and a first invoice with one shipment per checked cargo carrying the
        /// commission rates chosen.
        /// </summary>
        public Soa.FreightSoaVM CreateFreightSoaVM()
        {
            var soa = new Types.Balancing.Soa.FreightSoa
            {
                OperationWorkbookId = Workbook?.Id,
                CharterPartyType = CpType,
                name = Workbook?.WorkbookName ?? Workbook?.GetDisplayName(),
            };
            if (Workbook != null)
            {
                soa.WorkbookInfos.Add(new OperationWorkbookInfo(Workbook.Id, soa.name));
                soa.VesselId = Workbook.Vessel?.Id;
                soa.Vessel = new VesselItem { Id = Workbook.Vessel?.Id ?? 0, Name = Workbook.Vessel?.Name ?? Workbook.VesselName };
            }
            if (Contract != null)
            {
                soa.ContractInfos.Add(new ContractInfo(Contract));
                if (Contract.OwnerAccount != null)
                    soa.Owner = new Types.Balancing.Soa.SoaAccount { AccountId = Contract.OwnerAccount.AccountId, Id = Contract.OwnerAccount.AccountId, AccountName = Contract.OwnerAccount.Name, Name = Contract.OwnerAccount.Name };
            }
            var invoice = soa.Invoice;
            invoice.Status = InvoiceStatus.Draft;
            invoice.InvoiceName = soa.name;
            invoice.InvoiceDate = System.DateTime.Today;
            foreach (var cargo in CargoItems.Where(cargo => cargo.IsChecked))
            {
                var shipment = new Types.Balancing.FreightSoa.FreightSoaShipment();
                (shipment.Cargo.Id, shipment.Cargo.Name) = (cargo.CargoId, cargo.Cargo);
                shipment.SetLoadingPort((cargo.LoadingPort as PortDescriptor)?.Port);
                shipment.SetDischargingPort((cargo.DischargingPort as PortDescriptor)?.Port);
                shipment.Freight.AddCommission.Rate = AddressCommissionRate;
                shipment.Freight.AddCommission.RateType = CommissionRateType.Percent;
                if (CommissionRate.HasValue)
                    shipment.ShipmentBrokeragesSource.Add(new Types.Balancing.Soa.SoaBrokerage { Rate = CommissionRate, RateType = CommissionRateType.Percent, IsApply = true });
                invoice.Shipments.Add(shipment);
            }
            soa.Invoices.Add(invoice);
            var viewModel = new Soa.FreightSoaVM();
            viewModel.CreateFreightSoaRequested(soa, soa.Invoices.ToList());
            return viewModel;
        }

        private void SetContract(VoyageCharterContract contract)
        {
            Contract = contract;
            ContractInfo = contract != null ? new ContractInfo(contract) : new ContractInfo();
            // The statement's cargoes are the contract's: a row, checked, for each cargo of its shipments
            // (one without a cargo where it has none), with its first loading and discharging port; a
            // new statement starts with a shipment for each row checked.
            CargoItems.Clear();
            if (contract != null)
            {
                var voyage = contract as VoyageContract;
                var shipments = voyage?.Shipments.Where(shipment => !string.IsNullOrEmpty(shipment.Cargo)).ToList();
                foreach (var shipment in shipments?.Count > 0 ? shipments : new List<ContractShipment> { new ContractShipment() })
                    CargoItems.Add(new RelatedFreightSoaCargoViewItem
                    {
                        IsChecked = true,
                        CurrentLaycanRelatedContract = contract,
                        Cargo = shipment.Cargo,
                        CargoId = shipment.CargoId ?? StoredCargoId(shipment.Cargo),
                        LoadingPort = Descriptor(voyage?.LoadingPort.FirstOrDefault()?.Port),
                        DischargingPort = Descriptor(voyage?.DischargingPort.FirstOrDefault()?.Port),
                    });
            }
            OnPropertyChanged(nameof(Contract));
            OnPropertyChanged(nameof(UntypedCargoes));
            OnPropertyChanged(nameof(UntypedLoadingPorts));
            OnPropertyChanged(nameof(UntypedDischargingPorts));
        }

        private static IPortDescriptor Descriptor(IPort port) => port is Port known ? new PortDescriptor(known) : null;

        /// <summary>
        /// The stored cargo that alone bears the name (the contract's cargo cells are typed), as the
        /// cargo editor takes a typed name; null when none or several do.
        /// </summary>
        private static int? StoredCargoId(string name)
        {
            var records = string.IsNullOrEmpty(name) ? null : Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<Types.Cargo.CargoData>(Cargo.CargoListVM.Kind)
                .List(where: cargo => string.Equals(cargo.Name, name, System.StringComparison.OrdinalIgnoreCase));
            return records?.Count == 1 ? records[0].Id : (int?)null;
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
