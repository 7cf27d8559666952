using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The departure record of a port of a time charter out rotation: the stay, the bunkers
    /// remaining on board and the supplies taken.
    /// </summary>
    public class TimeCharterOutDepartureRecordVM : ObservableData
    {
        private TimeCharterOutPortRotationVM rotation;
        private int portIndex;
        private List<BunkerType> initialBunkerTypes = new List<BunkerType>();
        private TimeCharterOutPortItem portItem;
        private double? idleHour;
        private double? workHour;
        private DateTime? entryTime;
        private DateTime? sailTime;

        public OperationWorkbook Workbook { get; private set; }

        public bool IsReadOnly { get; private set; }

        public TimeCharterOutPortItem PortItem { get => portItem; private set => SetField(ref portItem, value); }

        /// <summary>
        /// The bunker type of each bunker column; null for a column without one.
        /// </summary>
        public List<BunkerType?> CurrentBunkerTypes { get; } = new List<BunkerType?>();

        public ObservableCollection<TimeCharterOutPortSupplyViewItem> SupplyItems { get; } = new ObservableCollection<TimeCharterOutPortSupplyViewItem>();

        /// <summary>
        /// The time zone the captain's reports of the rotation are given in.
        /// </summary>
        public TimeZoneData ReportTimeZone => rotation?.SelectedItem?.LocalTimeZoneData;

        public DateTime? EntryTime { get => entryTime; set => SetField(ref entryTime, value); }

        public DateTime? SailTime { get => sailTime; set => SetField(ref sailTime, value); }

        public double? IdleHour { get => idleHour; set => SetField(ref idleHour, value); }

        public double? WorkHour { get => workHour; set => SetField(ref workHour, value); }

        public void Init(TimeCharterOutPortRotationVM rotationVM, OperationWorkbook workbook, int portIndex, bool isReadOnly)
        {
            rotation = rotationVM;
            this.portIndex = portIndex;
            Workbook = workbook;
            IsReadOnly = isReadOnly;
            PortItem = rotationVM.PortItems.ElementAt(portIndex);
            SailTime = PortItem.DepartureTime;

            CurrentBunkerTypes.Clear();
            foreach (var bunkerType in Enum.GetValues(typeof(BunkerType)).Cast<BunkerType>())
            {
                CurrentBunkerTypes.Add(bunkerType);
            }

            initialBunkerTypes = CurrentBunkerTypes.Where(type => type.HasValue).Select(type => type.Value).ToList();
        }

        public void ResetStay()
        {
            PortItem.HasStayResetted = false;
            IdleHour = null;
            WorkHour = null;
        }

        public Result FixRecord()
        {
            PortItem.DepartureTime = SailTime;
            return Result.Valid;
        }

        /// <summary>
        /// Writes the record's port back into the rotation.
        /// </summary>
        public void UpdateNextPort(bool isUpdated)
        {
            if (isUpdated)
            {
                rotation?.SelectedItem?.UpdatePort(portIndex, PortItem);
            }
        }

        /// <summary>
        /// The bunker types taken out of the columns while they had a quantity on board.
        /// </summary>
        public IEnumerable<BunkerType> ReportBunkerTypesInRob() => RemovedBunkerTypes().Where(type => PortItem.Bunkers[type].Rob.HasValue);

        /// <summary>
        /// The bunker types in the columns without a quantity on board.
        /// </summary>
        public IEnumerable<BunkerType> NoContentBunkerTypesInRob() => CurrentBunkerTypes.Where(type => type.HasValue).Select(type => type.Value).Where(type => !PortItem.Bunkers[type].Rob.HasValue);

        /// <summary>
        /// The bunker types taken out of the columns while they had a consumption.
        /// </summary>
        public IEnumerable<BunkerType> BunkerTypesWithContentInConsumption() => RemovedBunkerTypes().Where(type => PortItem.Bunkers[type].Consumption.Total != 0);

        public void BunkerTypeChanged(BunkerType? bunkerType, int index) => CurrentBunkerTypes[index] = bunkerType;

        public void RobSupplyChanged(BunkerType? bunkerType, double? rob)
        {
            if (bunkerType.HasValue)
            {
                PortItem.Bunkers[bunkerType.Value].Rob = rob;
            }
        }

        public void SupplyQuantity(BunkerType bunkerType, int index, double? quantity) => GetSupply(bunkerType, index).Quantity = quantity;

        public void SupplyType(BunkerType bunkerType, int index, PortSupplyViewType type) => GetSupply(bunkerType, index).Type = type;

        public void SupplyUnitPrice(BunkerType bunkerType, int index, double? unitPrice) => GetSupply(bunkerType, index).UnitPrice = unitPrice;

        public void AccountChanged(BunkerType bunkerType, int index, object oldAccount, object newAccount) => GetSupply(bunkerType, index).Account = newAccount;

        public void AddSupply(BunkerType bunkerType) => SupplyItems.Add(new TimeCharterOutPortSupplyViewItem(bunkerType));

        public void RemoveSupply(BunkerType bunkerType, int index) => SupplyItems.Remove(SupplyItems.Where(item => item.BunkerType == bunkerType).ElementAt(index));

        /// <summary>
        /// Takes the entry and sailing times of the captain's report.
        /// </summary>
        public void Assemble(CaptainReport report)
        {
            if (report is DepartureReport)
            {
                SailTime = report.ProjectDateTime();
                PortItem.DepartureTime = SailTime;
            }
        }

        /// <summary>
        /// True when bunkers are supplied at the port.
        /// </summary>
        public bool IncludeSupply() => PortItem.IsOwnerSupplyPort;

        /// <summary>
        /// Takes the quantities the bunker simulator planned to supply at the port as the supplies.
        /// </summary>
        public void ImportSupplyFromBunkerSimulator()
        {
            foreach (var bunkerType in CurrentBunkerTypes.Where(type => type.HasValue).Select(type => type.Value))
            {
                var quantity = PortItem.Bunkers[bunkerType].CanBeSuppliedQuantity;
                if (!quantity.HasValue)
                {
                    continue;
                }

                var supply = SupplyItems.FirstOrDefault(item => item.BunkerType == bunkerType);
                if (supply == null)
                {
                    supply = new TimeCharterOutPortSupplyViewItem(bunkerType);
                    SupplyItems.Add(supply);
                }

                supply.Supply.Quantity = quantity;
            }
        }

        private IEnumerable<BunkerType> RemovedBunkerTypes() => initialBunkerTypes.Where(type => !CurrentBunkerTypes.Contains(type));

        private TimeCharterOutPortSupply GetSupply(BunkerType bunkerType, int index) => SupplyItems.Where(item => item.BunkerType == bunkerType).ElementAt(index).Supply;
    }
}
