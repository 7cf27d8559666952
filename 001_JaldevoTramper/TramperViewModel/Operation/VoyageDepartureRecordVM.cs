using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the departure record of one port of a voyage sheet: the departure time, the
    /// idle and working hours, the bunkers remaining on board and the supplies taken.
    /// </summary>
    public class VoyageDepartureRecordVM : INotifyPropertyChanged
    {
        private const int BunkerColumnCount = 4;

        private readonly Dictionary<BunkerType, double?> robs = new Dictionary<BunkerType, double?>();
        private bool isImporting;
        private double? idleHour;
        private double? workHour;

        public event PropertyChangedEventHandler PropertyChanged;

        public VoyageVM Owner { get; private set; }

        public VoyageSheet Voyage => Owner?.Sheet;

        public int PortIndex { get; private set; }

        public OperationWorkbook OperationWorkbook { get; private set; }

        public TimeZoneData TimeZone { get; set; } = new TimeZoneData();

        public VoyagePortItem PortItem { get; private set; }

        public bool IsReadOnly { get; set; }

        public BunkerSection BunkerSection { get; } = new BunkerSection();

        public BunkerPrice StartRob { get; } = new BunkerPrice();

        public DateTime? ArrivalDateTime => PortItem?.Arrival;

        public DateTime? DepartureDateTime => PortItem?.Departure;

        /// <summary>
        /// The bunker type shown in each of the ROB columns; null where a column shows none.
        /// </summary>
        public ObservableCollection<BunkerType?> RobBunkers { get; } = new ObservableCollection<BunkerType?>();

        public ObservableCollection<PortSupplyViewItem> Supplies { get; } = new ObservableCollection<PortSupplyViewItem>();

        /// <summary>
        /// The one row of the port stay, ROB and consumption grids: this record, whose idle and work
        /// hours the port stay grid shows (the ROB and consumption columns read the port's bunkers).
        /// </summary>
        public IEnumerable<VoyageDepartureRecordVM> Rows => PortItem == null ? Enumerable.Empty<VoyageDepartureRecordVM>() : new[] { this };

        /// <summary>
        /// The bunker types whose remaining quantity is recorded on departure.
        /// </summary>
        public IEnumerable<BunkerType> DepartureReportBunkerList => robs.Where(rob => rob.Value.HasValue).Select(rob => rob.Key).ToList();

        /// <summary>
        /// The bunker types shown whose remaining quantity is not recorded.
        /// </summary>
        public IEnumerable<BunkerType> NotDepartureReportBunkerList => RobBunkers.Where(type => type.HasValue && !(robs.TryGetValue(type.Value, out var rob) && rob.HasValue)).Select(type => type.Value).ToList();

        /// <summary>
        /// Supplies can be imported only while none are recorded.
        /// </summary>
        public bool CanImportPortSupply => !Supplies.Any();

        public bool IsImporting
        {
            get => isImporting;
            set
            {
                isImporting = value;
                OnPropertyChanged();
            }
        }

        public double? IdleHour
        {
            get => idleHour;
            set
            {
                idleHour = value;
                OnPropertyChanged();
            }
        }

        public double? WorkHour
        {
            get => workHour;
            set
            {
                workHour = value;
                OnPropertyChanged();
            }
        }

        public void Initialize(VoyageVM voyageVM, int portIndex, OperationWorkbook workbook)
        {
            Owner = voyageVM;
            PortIndex = portIndex;
            OperationWorkbook = workbook;
            PortItem = voyageVM.Sheet.PortSection.Ports[portIndex];
            RobBunkers.Clear();
            foreach (var bunkerType in voyageVM.Sheet.UsedBunkerTypes.Take(BunkerColumnCount))
            {
                RobBunkers.Add(bunkerType);
            }
            while (RobBunkers.Count < BunkerColumnCount)
            {
                RobBunkers.Add(null);
            }
            PortSupplyViewItem.Load(Supplies, PortItem.Bunker, bunker => bunker.Delivery);
            IdleHour = PortItem.IdleDuration * 24;
            WorkHour = PortItem.WorkDuration * 24;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The vessel is staying again: its departure is cleared.
        /// </summary>
        public void ResetStay()
        {
            PortItem.Departure = null;
            PortItem.IsActualDeparture = false;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// A departure needs its time, and it cannot come before the arrival.
        /// </summary>
        public Result ValidateRecord()
        {
            if (PortItem.Departure == null || PortItem.Departure < PortItem.Arrival)
            {
                return Result.Error(nameof(PortItem.Departure));
            }
            return Result.Ok;
        }

        /// <summary>
        /// Records the departure: when it is valid, the port keeps the supplies as its deliveries and
        /// the idle and work hours as its idle and work days.
        /// </summary>
        public Result FixRecord(bool? isUpdated)
        {
            var result = ValidateRecord();
            if (result.IsValid)
            {
                PortSupplyViewItem.Store(Supplies, PortItem.Bunker, bunker => bunker.Delivery, PortIndex);
                PortItem.IdleDuration = IdleHour / 24;
                PortItem.WorkDuration = WorkHour / 24;
            }
            return result;
        }

        /// <summary>
        /// Staying leaves the departure as sailed; an update keeps it open.
        /// </summary>
        public void SetSailFlag(bool isUpdated) => PortItem.IsActualDeparture = !isUpdated;

        public void SetRobBunker(BunkerType? bunkerType, int columnIndex) => RobBunkers[columnIndex] = bunkerType;

        public void SetRobAmount(BunkerType? bunkerType, double? rob)
        {
            if (bunkerType.HasValue)
            {
                robs[bunkerType.Value] = rob;
                PortItem.Bunker[bunkerType.Value].Rob = rob;
            }
        }

        public void SetSupplyQuantity(BunkerType bunkerType, int index, double? quantity) => SupplyOf(bunkerType, index).Quantity = quantity;

        public void SetSupplyUnitPrice(BunkerType bunkerType, int index, double? unitPrice) => SupplyOf(bunkerType, index).UnitPrice = unitPrice;

        public void SetSupplyAccount(BunkerType bunkerType, int index, int? accountId, int? bunkerTypeId) => SupplyOf(bunkerType, index).Account = accountId;

        public void ToggleOwnerBunker(BunkerType bunkerType, int index)
        {
            var supply = SupplyOf(bunkerType, index);
            supply.IsOwnerBunker = !supply.IsOwnerBunker;
        }

        /// <summary>
        /// Adds a supply of the bunker after the last one of its type.
        /// </summary>
        public void AddSupply(BunkerType bunkerType)
        {
            var last = Supplies.LastOrDefault(supply => supply.BunkerType == bunkerType);
            Supplies.Insert(last == null ? Supplies.Count : Supplies.IndexOf(last) + 1, new PortSupplyViewItem { BunkerType = bunkerType });
        }

        public void DeleteSupply(BunkerType bunkerType, int index) => Supplies.Remove(SupplyOf(bunkerType, index));

        /// <summary>
        /// The laytime, port charge and SOF windows edit copies of the port section; the edited copy
        /// becomes the sheet's.
        /// </summary>
        public void SetLaytime(VoyagePortSection portSection) => SetPortSection(portSection);

        public void SetPortCharge(VoyagePortSection portSection) => SetPortSection(portSection);

        public void SetPortSof(VoyagePortSection portSection) => SetPortSection(portSection);

        /// <summary>
        /// The departure from this port is taken from the same port of the previous sheet.
        /// </summary>
        public void ImportSheet(ISheet sheet)
        {
            var previous = (sheet as VoyageSheet)?.PortSection.Ports.FirstOrDefault(port => port.Port?.Id == PortItem.Port?.Id);
            if (previous == null)
            {
                return;
            }
            PortItem.Departure = previous.Departure;
            OnPropertyChanged(string.Empty);
        }

        private void SetPortSection(VoyagePortSection portSection)
        {
            Voyage.PortSection = portSection;
            PortItem = portSection.Ports[PortIndex];
            OnPropertyChanged(string.Empty);
        }

        private PortSupplyViewItem SupplyOf(BunkerType bunkerType, int index) => Supplies.Where(supply => supply.BunkerType == bunkerType).ElementAt(index);

        /// <summary>
        /// The port SOF window edits this port of the sheet; the record shows the port as it left it.
        /// </summary>
        public void ImportPortSof()
        {
            PortItem = Voyage.PortSection.Ports[PortIndex];
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The captain's report gives the departure time and the bunkers remaining on board.
        /// </summary>
        public void ImportCaptainReport(CaptainReport report)
        {
            if (report == null)
            {
                return;
            }
            PortItem.Departure = report.ProjectDateTime();
            foreach (var rob in report.Rob)
            {
                robs[rob.Key] = rob.Value;
                PortItem.Bunker[rob.Key].Rob = rob.Value;
            }
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The supplies the sheet's bunker simulator plans at this port replace the ones recorded.
        /// </summary>
        public void ImportPortSupplyList()
        {
            Supplies.Clear();
            foreach (var supply in Voyage.BunkerSection.Supplies.Where(supply => supply.PortIndex == PortIndex))
            {
                Supplies.Add(new PortSupplyViewItem { BunkerType = supply.BunkerType, Quantity = supply.Quantity, UnitPrice = supply.UnitPrice });
            }
            OnPropertyChanged(string.Empty);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
