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
    /// View model of the departure record of one port of a time charter sheet: it edits the port
    /// item of the sheet itself.
    /// </summary>
    public class TimeCharterDepartureRecordVM : INotifyPropertyChanged
    {
        private const int BunkerColumnCount = 4;

        public event PropertyChangedEventHandler PropertyChanged;

        public TimeCharterVM TimeCharterVM { get; private set; }

        public int PortIndex { get; private set; }

        public OperationWorkbook Workbook { get; private set; }

        public TimeCharterPortItem PortItem { get; private set; }

        public TimeCharterPortItem NextPortItem { get; private set; }

        public BunkerSection BunkerSection { get; } = new BunkerSection();

        public BunkerPrice StartRob { get; } = new BunkerPrice();

        public bool IsTcOutPortLumpsum { get; set; }

        /// <summary>
        /// True at the last port, where the vessel is redelivered out of the time charter.
        /// </summary>
        public bool IsOutPort => TimeCharterVM != null && PortIndex == TimeCharterVM.TimeCharterSheet.Port.Count - 1;

        /// <summary>
        /// While set, the changes made are not told to the bindings; an import sets it until the
        /// whole sheet is applied.
        /// </summary>
        public bool SilenceToggle { get; set; }

        public TimeZoneData TimeZone => TimeCharterVM?.TimeCharterSheet.TimeZone;

        /// <summary>
        /// The arrival at the port, which the departure cannot come before.
        /// </summary>
        public System.DateTime? ScheduledArrival => PortItem?.ArrivalDate;

        /// <summary>
        /// The arrival planned at the next port, which the departure cannot come after.
        /// </summary>
        public System.DateTime? ScheduledDeparture => NextPortItem?.ArrivalDate;

        /// <summary>
        /// The bunker type shown in each of the ROB columns; null where a column shows none.
        /// </summary>
        public ObservableCollection<BunkerType?> BunkerTypeKeyPair { get; } = new ObservableCollection<BunkerType?>();

        /// <summary>
        /// The one row of the ROB grid: the port, whose bunkers its columns show.
        /// </summary>
        public IEnumerable<TimeCharterPortItem> BunkerRows => PortItem == null ? Enumerable.Empty<TimeCharterPortItem>() : new[] { PortItem };

        public ObservableCollection<PortSupplyViewItem> Supply { get; } = new ObservableCollection<PortSupplyViewItem>();

        /// <summary>
        /// Whether the sheet's bunker simulator plans supplies at this port.
        /// </summary>
        public bool HasBunkerSimulator => TimeCharterVM != null && TimeCharterVM.TimeCharterSheet.BunkerSection.Supplies.Any(supply => supply.PortIndex == PortIndex);

        /// <summary>
        /// The bunker types the port supplies that the next port has no price for, while the
        /// out port is lumpsum.
        /// </summary>
        public IEnumerable<BunkerType> MissOuterBunkers => IsOutPort && IsTcOutPortLumpsum ? MissingPriceBunkers() : Enumerable.Empty<BunkerType>();

        /// <summary>
        /// The bunker types the port supplies that the next port has no price for, while staying.
        /// </summary>
        public IEnumerable<BunkerType> MissInnerBunkers => IsOutPort && IsTcOutPortLumpsum ? Enumerable.Empty<BunkerType>() : MissingPriceBunkers();

        /// <summary>
        /// Whether the record, when fixed, is applied to the captain's reports as updated.
        /// </summary>
        public bool IsReportUpdated { get; private set; }

        public void Init(TimeCharterVM timeCharterVM, int portIndex, OperationWorkbook workbook)
        {
            TimeCharterVM = timeCharterVM;
            PortIndex = portIndex;
            Workbook = workbook;
            var ports = timeCharterVM.TimeCharterSheet.Port;
            PortItem = ports[portIndex];
            NextPortItem = portIndex + 1 < ports.Count ? ports[portIndex + 1] : null;
            IsTcOutPortLumpsum = timeCharterVM.TimeCharterSheet.OutPortSection.Bunker.IsLumpsum;
            BunkerTypeKeyPair.Clear();
            foreach (var bunkerType in timeCharterVM.TimeCharterSheet.UsedBunkerTypes.Take(BunkerColumnCount))
            {
                BunkerTypeKeyPair.Add(bunkerType);
            }
            while (BunkerTypeKeyPair.Count < BunkerColumnCount)
            {
                BunkerTypeKeyPair.Add(null);
            }
            PortSupplyViewItem.Load(Supply, PortItem.Bunker, bunker => bunker.Delivery);
            OnPropertyChanged(string.Empty);
        }

        public void SupplyBunkerType(BunkerType? bunkerType, int columnIndex) => BunkerTypeKeyPair[columnIndex] = bunkerType;

        /// <summary>
        /// The bunker of the type remaining on board at departure.
        /// </summary>
        public void SetBunkerPrice(BunkerType? bunkerType, double? rob)
        {
            if (bunkerType.HasValue)
            {
                PortItem.Bunker.GetItem(bunkerType.Value).Rob = rob;
                OnPropertyChanged(nameof(PortItem));
            }
        }

        /// <summary>
        /// The index of the supply among the supplies of its bunker type.
        /// </summary>
        public int IndexOf(PortSupplyViewItem item) => SuppliesOf(item.BunkerType).IndexOf(item);

        public void SetQuantity(BunkerType bunkerType, int index, double? quantity) => SupplyOf(bunkerType, index).Quantity = quantity;

        public void SetUnitPrice(BunkerType bunkerType, int index, double? unitPrice) => SupplyOf(bunkerType, index).UnitPrice = unitPrice;

        /// <summary>
        /// The supply is bought on the account picked; an account given by its id is taken as it is.
        /// </summary>
        public void SetAccount(BunkerType bunkerType, int index, object account, object provider)
        {
            var supply = SupplyOf(bunkerType, index);
            supply.Account = account as int?;
            supply.AccountCode = account?.ToString();
        }

        /// <summary>
        /// Adds a supply of the bunker after the last one of its type.
        /// </summary>
        public void ItemAdd(BunkerType bunkerType)
        {
            var last = Supply.LastOrDefault(supply => supply.BunkerType == bunkerType);
            Supply.Insert(last == null ? Supply.Count : Supply.IndexOf(last) + 1, new PortSupplyViewItem { BunkerType = bunkerType });
        }

        public void ItemDelete(BunkerType bunkerType, int index) => Supply.Remove(SupplyOf(bunkerType, index));

        public void SetIsOwnerBunker(BunkerType bunkerType, int index)
        {
            var supply = SupplyOf(bunkerType, index);
            supply.IsOwnerBunker = !supply.IsOwnerBunker;
        }

        /// <summary>
        /// The vessel is staying again: its departure is cleared.
        /// </summary>
        public void ResetStay()
        {
            PortItem.DepartureDate = null;
            PortItem.IsDepartureFixed = false;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Records the departure; it needs a departure date that does not come before the arrival.
        /// </summary>
        public Result Default(bool? isUpdated)
        {
            if (PortItem.DepartureDate == null || PortItem.DepartureDate < PortItem.ArrivalDate)
            {
                return Result.Error(nameof(PortItem.DepartureDate));
            }
            PortItem.IsDepartureFixed = true;
            PortSupplyViewItem.Store(Supply, PortItem.Bunker, bunker => bunker.Delivery, PortIndex);
            return Result.Ok;
        }

        public void SetApplyReport(bool isUpdated) => IsReportUpdated = isUpdated;

        /// <summary>
        /// The departure from this port is taken from the same port of the previous sheet.
        /// </summary>
        public void ImportPrevSheet(ISheet sheet)
        {
            var previous = (sheet as TimeCharterSheet)?.Port.FirstOrDefault(port => port.Port?.Id == PortItem.Port?.Id);
            if (previous == null)
            {
                return;
            }
            PortItem.DepartureDate = previous.DepartureDate;
            if (!SilenceToggle)
            {
                OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// The captain's departure report gives the departure time, the bunkers remaining on board
        /// and the supplies taken.
        /// </summary>
        public void ImportDepartureReport(CaptainReport report)
        {
            if (report == null)
            {
                return;
            }
            PortItem.DepartureDate = report.ProjectDateTime();
            if (report is DepartureReport departure)
            {
                foreach (var supply in departure.ToSupplyDictionary())
                {
                    var items = SuppliesOf(supply.Key);
                    if (items.Count == 0)
                    {
                        Supply.Add(new PortSupplyViewItem { BunkerType = supply.Key, Quantity = supply.Value });
                    }
                }
            }
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The supplies the sheet's bunker simulator plans at this port replace the ones recorded.
        /// </summary>
        public void ImportSupplyFromBunkerSimulator()
        {
            Supply.Clear();
            foreach (var supply in TimeCharterVM.TimeCharterSheet.BunkerSection.Supplies.Where(supply => supply.PortIndex == PortIndex))
            {
                Supply.Add(new PortSupplyViewItem { BunkerType = supply.BunkerType, Quantity = supply.Quantity, UnitPrice = supply.UnitPrice });
            }
            OnPropertyChanged(string.Empty);
        }

        private IEnumerable<BunkerType> MissingPriceBunkers()
        {
            var priced = TimeCharterVM?.TimeCharterSheet.BunkerSection.BunkerPrice.Items.Select(item => item.BunkerType).ToList() ?? new List<BunkerType>();
            return Supply.Select(supply => supply.BunkerType).Distinct().Where(bunkerType => !priced.Contains(bunkerType)).ToList();
        }

        private List<PortSupplyViewItem> SuppliesOf(BunkerType bunkerType) => Supply.Where(supply => supply.BunkerType == bunkerType).ToList();

        private PortSupplyViewItem SupplyOf(BunkerType bunkerType, int index) => SuppliesOf(bunkerType)[index];

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
