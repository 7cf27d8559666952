using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the commission window: the commissions by cargo and by cargo and port of a
    /// voyage or cargo relet sheet.
    /// </summary>
    public class CommissionVM
    {
        public ObservableCollection<CommissionViewItem> CargoCommissionItems { get; } = new ObservableCollection<CommissionViewItem>();

        public ObservableCollection<CommissionViewItem> PortCommissionItems { get; } = new ObservableCollection<CommissionViewItem>();

        public CommissionType CommissionType { get; private set; }

        public CharterPartyType? CharterPartyType { get; private set; }

        /// <summary>
        /// The cargo the window was opened for; null for all cargoes.
        /// </summary>
        public int? CargoIndex { get; private set; }

        public VoyageCargoSection VoyageCargoSection { get; private set; }

        public VoyagePortSection VoyagePortSection { get; private set; }

        public CargoReletCargoSection CargoReletCargoSection { get; private set; }

        public CargoReletPortSection CargoReletPortSection { get; private set; }

        public void Initialize(CommissionType commissionType, VoyageCargoSection cargoSection, VoyagePortSection portSection, int? cargoIndex)
        {
            CommissionType = commissionType;
            VoyageCargoSection = cargoSection;
            VoyagePortSection = portSection;
            CargoIndex = cargoIndex;
            LoadVoyageRows();
        }

        public void Initialize(CommissionType commissionType, CargoReletCargoSection cargoSection, CargoReletPortSection portSection, CharterPartyType charterPartyType, int? cargoIndex)
        {
            CommissionType = commissionType;
            CargoReletCargoSection = cargoSection;
            CargoReletPortSection = portSection;
            CharterPartyType = charterPartyType;
            CargoIndex = cargoIndex;
            LoadCargoReletRows();
        }

        private bool IsAddress => CommissionType == CommissionType.Address || CommissionType == CommissionType.Addcomm || CommissionType == CommissionType.AddComm;

        /// <summary>
        /// The liner term window: the estimation's LinerTerm, the operation voyage's Hire.
        /// </summary>
        private bool IsLinerTerm => CommissionType == CommissionType.LinerTerm || CommissionType == CommissionType.Hire;

        /// <summary>
        /// The cargoes the window is for: the one of <see cref="CargoIndex" />, else all.
        /// </summary>
        private System.Collections.Generic.IEnumerable<T> Chosen<T>(System.Collections.Generic.IList<T> cargoes) =>
            CargoIndex is int index ? cargoes.Skip(index).Take(1) : cargoes;

        /// <summary>
        /// A row a cargo of the voyage: its address commission, or its brokerage, in percent of the
        /// freight; and for brokerage a row a cargo at each of its loading and discharging ports,
        /// with the brokerage paid to the account there. For freight tax and liner term, only the
        /// rows a cargo at its loading and discharging port.
        /// </summary>
        private void LoadVoyageRows()
        {
            CargoCommissionItems.Clear();
            PortCommissionItems.Clear();
            if (VoyageCargoSection == null)
                return;

            foreach (var cargo in Chosen(VoyageCargoSection.Cargos))
            {
                if (CommissionType == CommissionType.Freight)
                {
                    AddFreightTaxRow(cargo, cargo.LoadingPort, PortRotationType.Load, cargo.FrtTax, rate => cargo.FrtTax = rate);
                    AddFreightTaxRow(cargo, cargo.DischargingPort, PortRotationType.Discharge, cargo.FrtTax2, rate => cargo.FrtTax2 = rate);
                    continue;
                }
                if (IsLinerTerm)
                {
                    AddFreightTaxRow(cargo, cargo.LoadingPort, PortRotationType.Load, cargo.LinerTerm, rate => cargo.LinerTerm = rate);
                    AddFreightTaxRow(cargo, cargo.DischargingPort, PortRotationType.Discharge, cargo.LinerTermDiscount, rate => cargo.LinerTermDiscount = rate);
                    continue;
                }
                var row = NewRow(cargo.CargoName, cargo.Quantity, cargo.Revenue, IsAddress ? cargo.AComm : cargo.Brokerage);
                row.WriteBack = () =>
                {
                    if (IsAddress)
                        cargo.AComm = row.Rate;
                    else
                        cargo.Brokerage = row.Rate;
                };
                CargoCommissionItems.Add(row);

                if (IsAddress)
                    continue;
                AddPortRow(cargo, cargo.LoadingPortKey, cargo.LoadingPort, PortRotationType.Load);
                AddPortRow(cargo, cargo.DischargingPortKey, cargo.DischargingPort, PortRotationType.Discharge);
            }
        }

        private void AddPortRow(VoyageCargoItem cargo, string portKey, Jaldevo.Types.IPort port, PortRotationType rotationType)
        {
            var brokerage = cargo.PortBrokerages.FirstOrDefault(item => item.PortSyncId == portKey);
            var row = NewRow(cargo.CargoName, cargo.Quantity, cargo.Revenue, brokerage?.Rate);
            row.Port = port?.Name;
            row.RotationType = rotationType.ToString();
            row.Account = brokerage?.Account;
            row.AccountType = brokerage?.AccountName;
            row.CommissionRateType = brokerage?.RateType ?? CommissionRateType.ByPercentage;
            row.Amount = brokerage?.Amount ?? row.Amount;
            row.WriteBack = () =>
            {
                // A row left without account, rate and amount holds no brokerage: it is deleted;
                // a filled row adds or changes the cargo's brokerage at the port.
                cargo.PortBrokerages.RemoveAll(item => item.PortSyncId == portKey);
                if (row.Account == null && row.Rate == null && row.Amount == null)
                    return;
                cargo.PortBrokerages.Add(new Commission
                {
                    PortSyncId = portKey,
                    Account = row.Account,
                    AccountName = row.AccountType,
                    RateType = row.CommissionRateType ?? CommissionRateType.ByPercentage,
                    Rate = row.Rate,
                    Amount = row.Amount,
                });
            };
            PortCommissionItems.Add(row);
        }

        /// <summary>
        /// A cargo's freight tax at its loading port (FrtTax) or discharging port (FrtTax2), or its
        /// liner term there (LinerTerm, LinerTermDiscount), as the estimation cargo grid pairs them,
        /// in percent of the freight.
        /// </summary>
        private void AddFreightTaxRow(VoyageCargoItem cargo, Jaldevo.Types.IPort port, PortRotationType rotationType, double? tax, System.Action<double?> write)
        {
            var row = NewRow(cargo.CargoName, cargo.Quantity, cargo.Revenue, tax);
            row.Port = port?.Name;
            row.RotationType = rotationType.ToString();
            row.WriteBack = () => write(row.Rate);
            PortCommissionItems.Add(row);
        }

        /// <summary>
        /// A row a cargo of the relet: the charter party side's address commission or brokerage rate;
        /// for the liner term, a row a cargo at its loading and at its discharging port.
        /// </summary>
        private void LoadCargoReletRows()
        {
            CargoCommissionItems.Clear();
            PortCommissionItems.Clear();
            if (CargoReletCargoSection == null)
                return;

            foreach (var cargo in Chosen(CargoReletCargoSection.Cargos))
            {
                var cp = cargo.GetCp(CharterPartyType ?? Types.CharterPartyType.Head);
                if (CommissionType == CommissionType.LinerTerm)
                {
                    AddLinerTermRow(cargo, cargo.LoadingPort, PortRotationType.Load, cp.LoadingLinerTerm);
                    AddLinerTermRow(cargo, cargo.DischargingPort, PortRotationType.Discharge, cp.DischargingLinerTerm);
                    continue;
                }
                var commission = IsAddress ? cp.AddComm : cp.Brokerage;
                var row = NewRow(cargo.CargoName, cargo.Quantity, cp.NetFreight, commission.Rate);
                row.WriteBack = () =>
                {
                    commission.Rate = row.Rate;
                    commission.IsAuto = false;
                };
                (IsAddress ? CargoCommissionItems : PortCommissionItems).Add(row);
            }
        }

        /// <summary>
        /// The charter party's liner term of a cargo at a port, as in force (the default unless one
        /// is entered over it), with no revenue, so no amount is worked out from it. A changed rate
        /// is entered over the default; an emptied one goes back to it.
        /// </summary>
        private void AddLinerTermRow(CargoReletCargoItem cargo, Jaldevo.Types.IPort port, PortRotationType rotationType, CargoReletCpValue term)
        {
            var row = NewRow(cargo.CargoName, cargo.Quantity, null, term.ToNullable());
            row.Port = port?.Name;
            row.RotationType = rotationType.ToString();
            row.WriteBack = () =>
            {
                if (row.Rate != term.ToNullable())
                    term.Value = row.Rate;
            };
            PortCommissionItems.Add(row);
        }

        private static CommissionViewItem NewRow(string cargoName, double? quantity, double? revenue, double? rate)
        {
            var row = new CommissionViewItem
            {
                CargoName = cargoName,
                Quantity = quantity,
                Revenue = revenue,
                CommissionRateType = CommissionRateType.ByPercentage,
                Rate = rate,
            };
            row.Calculate();
            return row;
        }

        /// <summary>
        /// Writes every row back to the sections' commissions and brokerages (the window's OK).
        /// </summary>
        public void Apply()
        {
            foreach (var row in CargoCommissionItems.Concat(PortCommissionItems))
                row.WriteBack?.Invoke();
        }

        public void UpdateRateType(int listIndex, CommissionRateType? rateType)
        {
            if (GetItem(CargoCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.CommissionRateType = rateType;
                item.Calculate();
            }
        }

        /// <summary>
        /// A port row's rate type chosen; a freight tax or liner term row stays a rate, the one
        /// figure its cargo keeps (an amount a unit would be written back as the rate).
        /// </summary>
        public void UpdateCargoPortRateType(int listIndex, CommissionRateType? rateType)
        {
            if (GetItem(PortCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.CommissionRateType = CommissionType == CommissionType.Freight || IsLinerTerm ? CommissionRateType.ByPercentage : rateType;
                item.Calculate();
            }
        }

        public void UpdateCargoCommissionValue(int listIndex, double? rate)
        {
            if (GetItem(CargoCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.Rate = rate;
                item.Calculate();
            }
        }

        public void UpdateCargoCommissionAmount(int listIndex, double? amount)
        {
            if (GetItem(CargoCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.Amount = amount;
                item.Calculate();
            }
        }

        public void UpdateCargoPortAccount(int listIndex, string accountType, int? account)
        {
            if (GetItem(PortCommissionItems, listIndex) is CommissionViewItem item)
            {
                item.AccountType = accountType;
                item.Account = account;
            }
        }

        /// <summary>
        /// Works every row out again after an edit.
        /// </summary>
        public void UpdateRowData()
        {
            foreach (CommissionViewItem item in CargoCommissionItems.Concat(PortCommissionItems))
            {
                item.Calculate();
            }
        }

        /// <summary>
        /// Whether more than one port row names the account.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) =>
            accountName != null && PortCommissionItems.Count(item => item.AccountType == accountName) > 1;

        private static CommissionViewItem GetItem(ObservableCollection<CommissionViewItem> items, int listIndex) =>
            listIndex >= 0 && listIndex < items.Count ? items[listIndex] : null;

        public CommissionType Type => CommissionType;
    }
}
