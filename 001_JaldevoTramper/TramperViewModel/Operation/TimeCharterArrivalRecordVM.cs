using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the arrival (or, at the first port, delivery) record of one port of a time
    /// charter sheet: the port's distances, the bunkers remaining on board and the supplies taken.
    /// </summary>
    public class TimeCharterArrivalRecordVM : INotifyPropertyChanged
    {
        private const int BunkerColumnCount = 4;

        private readonly Dictionary<BunkerType, double?> robs = new Dictionary<BunkerType, double?>();

        public event PropertyChangedEventHandler PropertyChanged;

        public TimeCharterVM TimeCharterVM { get; private set; }

        public int PortIndex { get; private set; }

        public OperationWorkbook Workbook { get; private set; }

        public TimeCharterPortItem PortItem { get; private set; }

        public TimeCharterPortItem PreviousPortItem { get; private set; }

        public TimeCharterPortItem TcOutPortItem { get; set; }

        public BunkerSection BunkerSection { get; } = new BunkerSection();

        public BunkerPrice StartRob { get; } = new BunkerPrice();

        public bool IsTcOutPortLumpsum { get; set; }

        /// <summary>
        /// True at the first port, where the vessel is delivered into the time charter.
        /// </summary>
        public bool IsTimeCharter => PortIndex == 0;

        public bool IsLastPort => TimeCharterVM != null && PortIndex == TimeCharterVM.TimeCharterSheet.Port.Count - 1;

        public bool IsCalculatedSupply { get; set; }

        /// <summary>
        /// The bunker type shown in each of the ROB columns; null where a column shows none.
        /// </summary>
        public ObservableCollection<BunkerType?> DisplayBunkerTypes { get; } = new ObservableCollection<BunkerType?>();

        /// <summary>
        /// The one row of the ROB grid: the port, whose bunkers its columns show.
        /// </summary>
        public IEnumerable<TimeCharterPortItem> BunkerRows => PortItem == null ? Enumerable.Empty<TimeCharterPortItem>() : new[] { PortItem };

        public ObservableCollection<PortSupplyViewItem> PortSupplies { get; } = new ObservableCollection<PortSupplyViewItem>();

        public CaptainReport CaptainReport { get; private set; }

        public double? Distance
        {
            get => PortItem?.TotalDistance;
            set
            {
                PortItem.TotalDistance = value;
                OnPropertyChanged();
            }
        }

        public double? SecaDistance
        {
            get => PortItem?.EcaDistance;
            set
            {
                PortItem.EcaDistance = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The bunker types that would run short: their remaining quantity is below zero.
        /// </summary>
        public IEnumerable<BunkerType> InsufficientBunkerTypes => robs.Where(rob => rob.Value < 0).Select(rob => rob.Key).ToList();

        /// <summary>
        /// The bunker types the vessel cannot leave with: none remains on board.
        /// </summary>
        public IEnumerable<BunkerType> CannotDepartBunkerTypes => robs.Where(rob => rob.Value == 0).Select(rob => rob.Key).ToList();

        public void Initialize(TimeCharterVM timeCharterVM, int portIndex, OperationWorkbook workbook)
        {
            TimeCharterVM = timeCharterVM;
            PortIndex = portIndex;
            Workbook = workbook;
            var ports = timeCharterVM.TimeCharterSheet.Port;
            PortItem = ports[portIndex];
            PreviousPortItem = portIndex > 0 ? ports[portIndex - 1] : null;
            DisplayBunkerTypes.Clear();
            foreach (var bunkerType in timeCharterVM.TimeCharterSheet.UsedBunkerTypes.Take(BunkerColumnCount))
            {
                DisplayBunkerTypes.Add(bunkerType);
            }
            while (DisplayBunkerTypes.Count < BunkerColumnCount)
            {
                DisplayBunkerTypes.Add(null);
            }
            PortSupplyViewItem.Load(PortSupplies, PortItem.Bunker, bunker => bunker.Supply);
            OnPropertyChanged(string.Empty);
        }

        public void SetBunkerType(BunkerType? bunkerType, int columnIndex) => DisplayBunkerTypes[columnIndex] = bunkerType;

        public void ChangeRob(BunkerType? bunkerType, double? rob)
        {
            if (bunkerType.HasValue)
            {
                robs[bunkerType.Value] = rob;
                PortItem.Bunker.GetItem(bunkerType.Value).Rob = rob;
            }
        }

        public int IndexOfSupply(PortSupplyViewItem item) => PortSupplies.IndexOf(item);

        public void SetSupplyQuantity(PortSupplyViewItem item, int index, double? quantity) => item.Quantity = quantity;

        public void SetSupplyUnitPrice(PortSupplyViewItem item, int index, double? unitPrice) => item.UnitPrice = unitPrice;

        /// <summary>
        /// The supply is bought on the account picked; an account given by its id is taken as it is.
        /// </summary>
        public void SetSupplyAccount(PortSupplyViewItem item, int index, object newAccount, object oldAccount)
        {
            item.Account = newAccount as int?;
            item.AccountCode = newAccount?.ToString();
        }

        /// <summary>
        /// A new supply of the same bunker is added below the row.
        /// </summary>
        public void AddSupply(PortSupplyViewItem item)
        {
            var supply = new PortSupplyViewItem { BunkerType = item?.BunkerType ?? default };
            PortSupplies.Insert(item == null ? PortSupplies.Count : PortSupplies.IndexOf(item) + 1, supply);
        }

        public void DeleteSupply(PortSupplyViewItem item, int index)
        {
            if (index >= 0 && index < PortSupplies.Count)
            {
                PortSupplies.RemoveAt(index);
            }
        }

        public void SetIsOwnerBunker(PortSupplyViewItem item, int index) => item.IsOwnerBunker = !item.IsOwnerBunker;

        /// <summary>
        /// The arrival is taken back: the port is no longer arrived.
        /// </summary>
        public void ClearRecorded()
        {
            PortItem.ArrivalDate = null;
            PortItem.IsArrivalFixed = false;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Records the arrival; it needs an arrival date.
        /// </summary>
        public Result FixRecord(bool? isUpdated)
        {
            if (PortItem.ArrivalDate == null)
            {
                return Result.Error(nameof(PortItem.ArrivalDate));
            }
            PortItem.IsArrivalFixed = true;
            PortSupplyViewItem.Store(PortSupplies, PortItem.Bunker, bunker => bunker.Supply, PortIndex);
            return Result.Ok;
        }

        /// <summary>
        /// The bunker types shown become the ones the sheet uses.
        /// </summary>
        public void SetAdoptBunkerType(bool isUpdated)
        {
            var used = TimeCharterVM.TimeCharterSheet.UsedBunkerTypes;
            foreach (var bunkerType in DisplayBunkerTypes.Where(type => type.HasValue && !used.Contains(type.Value)))
            {
                used.Add(bunkerType.Value);
            }
        }

        /// <summary>
        /// The captain's arrival report gives the port its distances.
        /// </summary>
        public void SetCaptainReport(CaptainReport captainReport)
        {
            CaptainReport = captainReport;
            if (captainReport is ArrivalReport report)
            {
                Distance = report.DistanceTotal;
                SecaDistance = report.DistanceEca;
            }
        }

        /// <summary>
        /// The distances of the captain's arrival report, where one was imported.
        /// </summary>
        public void ImportDistance()
        {
            if (CaptainReport is ArrivalReport report)
            {
                Distance = report.DistanceTotal;
                SecaDistance = report.DistanceEca;
            }
        }

        /// <summary>
        /// No AIS track is held here: the captain's reported distances are imported.
        /// </summary>
        public void ImportAisBasedDistance() => ImportDistance();

        /// <summary>
        /// The supplies the sheet's bunker simulator plans at this port replace the ones recorded.
        /// </summary>
        public void ImportSupplyFromBunkerSimulator()
        {
            PortSupplies.Clear();
            foreach (var supply in TimeCharterVM.TimeCharterSheet.BunkerSection.Supplies.Where(supply => supply.PortIndex == PortIndex))
            {
                PortSupplies.Add(new PortSupplyViewItem { BunkerType = supply.BunkerType, Quantity = supply.Quantity, UnitPrice = supply.UnitPrice });
            }
            OnPropertyChanged(string.Empty);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// The bunkers the vessel is delivered into the time charter with: the time charter's
        /// bunker prices and quantities, as its bunker calculator keeps them and its result counts
        /// them (<see cref="TimeCharterBunkerExpenses.Prices" />).
        /// </summary>
        public TimeCharterBunkerExpenses DeliveryBunker => TimeCharterVM?.Sheet.Bunker;
    }
}
