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
    /// View model of the arrival record of one port of a voyage sheet: the arrival time, the
    /// distances sailed, the bunkers remaining on board and the supplies taken.
    /// </summary>
    public class VoyageArrivalRecordVM : INotifyPropertyChanged
    {
        private const int BunkerColumnCount = 4;

        private readonly Dictionary<BunkerType, double?> robs = new Dictionary<BunkerType, double?>();
        private readonly HashSet<BunkerType> changedRobs = new HashSet<BunkerType>();
        private readonly HashSet<BunkerType> changedSupplies = new HashSet<BunkerType>();
        private bool usePreviousOperationSheet;

        public event PropertyChangedEventHandler PropertyChanged;

        public VoyageVM VoyageVM { get; private set; }

        public int PortIndex { get; private set; }

        public OperationWorkbook OperationWorkbook { get; private set; }

        public TimeZoneData TimeZoneData { get; set; } = new TimeZoneData();

        public VoyagePortItem PortItem { get; private set; }

        public VoyagePortItem PreviousPortItem { get; private set; }

        public BunkerSection BunkerSection { get; } = new BunkerSection();

        public BunkerPrice StartRob { get; } = new BunkerPrice();

        public DateTime? Arrival => PortItem?.Arrival;

        public DateTime? Departure => PortItem?.Departure;

        /// <summary>
        /// The bunker type shown in each of the ROB columns; null where a column shows none.
        /// </summary>
        public ObservableCollection<BunkerType?> RemainingROB { get; } = new ObservableCollection<BunkerType?>();

        /// <summary>
        /// The one row of the ROB and consumption grids: the port, whose bunkers their columns show.
        /// </summary>
        public IEnumerable<VoyagePortItem> BunkerRows => PortItem == null ? Enumerable.Empty<VoyagePortItem>() : new[] { PortItem };

        public ObservableCollection<PortSupplyViewItem> PortSupplies { get; } = new ObservableCollection<PortSupplyViewItem>();

        /// <summary>
        /// The bunker types whose remaining quantity was changed in the record.
        /// </summary>
        public IEnumerable<BunkerType> RobBunkersGroup => changedRobs.ToList();

        /// <summary>
        /// The bunker types whose supplies were changed in the record.
        /// </summary>
        public IEnumerable<BunkerType> PortSuppliesGroup => changedSupplies.ToList();

        /// <summary>
        /// True once supplies are recorded for the port: importing others replaces them.
        /// </summary>
        public bool IsOverReport => PortSupplies.Any();

        public bool UsePreviousOperationSheet
        {
            get => usePreviousOperationSheet;
            set
            {
                usePreviousOperationSheet = value;
                OnPropertyChanged();
            }
        }

        public double? DistanceValue
        {
            get => PortItem?.Distance;
            set
            {
                PortItem.Distance = value;
                OnPropertyChanged();
            }
        }

        public double? SecaDistanceValue
        {
            get => PortItem?.EcaDistance;
            set
            {
                PortItem.EcaDistance = value;
                OnPropertyChanged();
            }
        }

        public void Initialize(VoyageVM voyageVM, int portIndex, OperationWorkbook workbook)
        {
            VoyageVM = voyageVM;
            PortIndex = portIndex;
            OperationWorkbook = workbook;
            var ports = voyageVM.Sheet.PortSection.Ports;
            PortItem = ports[portIndex];
            PreviousPortItem = portIndex > 0 ? ports[portIndex - 1] : null;
            RemainingROB.Clear();
            foreach (var bunkerType in voyageVM.Sheet.UsedBunkerTypes.Take(BunkerColumnCount))
            {
                RemainingROB.Add(bunkerType);
            }
            while (RemainingROB.Count < BunkerColumnCount)
            {
                RemainingROB.Add(null);
            }
            PortSupplyViewItem.Load(PortSupplies, PortItem.Bunker, bunker => bunker.Supply);
            changedSupplies.Clear();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The port is no longer staying: its arrival is cleared.
        /// </summary>
        public void ResetStay()
        {
            PortItem.Arrival = null;
            PortItem.IsArrivalPending = false;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Records the arrival; it needs an arrival time that does not come before the departure
        /// from the previous port.
        /// </summary>
        public Result FixRecord(bool? isUpdated)
        {
            if (PortItem.Arrival == null || PortItem.Arrival < PreviousPortItem?.Departure)
            {
                return Result.Error(nameof(PortItem.Arrival));
            }
            PortSupplyViewItem.Store(PortSupplies, PortItem.Bunker, bunker => bunker.Supply, PortIndex);
            return Result.Ok;
        }

        /// <summary>
        /// An update leaves the arrival pending; staying fixes it.
        /// </summary>
        public void UpdateCalculationFlags(bool isUpdated) => PortItem.IsArrivalPending = isUpdated;

        public void UpdateRobBunkerType(BunkerType? bunkerType, int columnIndex) => RemainingROB[columnIndex] = bunkerType;

        public void UpdateRobRob(BunkerType? bunkerType, double? rob)
        {
            if (bunkerType.HasValue)
            {
                robs[bunkerType.Value] = rob;
                PortItem.Bunker[bunkerType.Value].Rob = rob;
                changedRobs.Add(bunkerType.Value);
            }
        }

        public void UpdateQuantity(BunkerType bunkerType, int index, double? quantity) => SupplyOf(bunkerType, index).Quantity = quantity;

        public void UpdateUnitPrice(BunkerType bunkerType, int index, double? unitPrice) => SupplyOf(bunkerType, index).UnitPrice = unitPrice;

        public void UpdateAccount(BunkerType bunkerType, int index, int? accountId, string accountCode)
        {
            var supply = SupplyOf(bunkerType, index);
            supply.Account = accountId;
            supply.AccountCode = accountCode;
        }

        public void UpdateIsOwnerBunker(BunkerType bunkerType, int index)
        {
            var supply = SupplyOf(bunkerType, index);
            supply.IsOwnerBunker = !supply.IsOwnerBunker;
        }

        /// <summary>
        /// Adds a supply of the bunker after the last one of its type.
        /// </summary>
        public void AddBunkerSupply(BunkerType bunkerType)
        {
            var last = PortSupplies.LastOrDefault(supply => supply.BunkerType == bunkerType);
            PortSupplies.Insert(last == null ? PortSupplies.Count : PortSupplies.IndexOf(last) + 1, new PortSupplyViewItem { BunkerType = bunkerType });
            changedSupplies.Add(bunkerType);
        }

        public void DeleteBunkerSupply(BunkerType bunkerType, int index)
        {
            PortSupplies.Remove(SupplyOf(bunkerType, index));
            changedSupplies.Add(bunkerType);
        }

        /// <summary>
        /// The arrival at this port is taken from the same port of the previous sheet.
        /// </summary>
        public void ApplyPreviousOperationSheet(ISheet sheet)
        {
            var previous = (sheet as VoyageSheet)?.PortSection.Ports.FirstOrDefault(port => port.Port?.Id == PortItem.Port?.Id);
            if (previous == null)
            {
                return;
            }
            PortItem.Arrival = previous.Arrival;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The supply of one bunker type, counted among the supplies of that type.
        /// </summary>
        private PortSupplyViewItem SupplyOf(BunkerType bunkerType, int index)
        {
            changedSupplies.Add(bunkerType);
            return PortSupplies.Where(supply => supply.BunkerType == bunkerType).ElementAt(index);
        }

        /// <summary>
        /// No AIS track is held here: the distances the port item holds are shown again.
        /// </summary>
        public void ImportAisDistance()
        {
            DistanceValue = PortItem.Distance;
            SecaDistanceValue = PortItem.EcaDistance;
        }

        public void ImportAisEastimatedDistance() => ImportAisDistance();

        /// <summary>
        /// The captain's report gives the arrival time and the bunkers remaining on board.
        /// </summary>
        public void ApplyMonitorReport(CaptainReport report)
        {
            if (report == null)
            {
                return;
            }
            PortItem.Arrival = report.ProjectDateTime();
            foreach (var rob in report.Rob)
            {
                UpdateRobRob(rob.Key, rob.Value);
            }
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The supplies the sheet's bunker simulator plans at this port replace the ones recorded.
        /// </summary>
        public void ImportPrevSheetSupply()
        {
            PortSupplies.Clear();
            foreach (var supply in VoyageVM.Sheet.BunkerSection.Supplies.Where(supply => supply.PortIndex == PortIndex))
            {
                PortSupplies.Add(new PortSupplyViewItem { BunkerType = supply.BunkerType, Quantity = supply.Quantity, UnitPrice = supply.UnitPrice });
                changedSupplies.Add(supply.BunkerType);
            }
            OnPropertyChanged(string.Empty);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
