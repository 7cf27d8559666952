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
    /// The arrival record of a port of a time charter out rotation: the arrival time, the distance
    /// sailed, the bunkers remaining on board and the supplies taken.
    /// </summary>
    public class TimeCharterOutArrivalRecordVM : ObservableData
    {
        private TimeCharterOutPortRotationVM rotation;
        private int portIndex;
        private TimeCharterOutPortItem portItem;
        private bool isUpdated;

        public OperationWorkbook OperationWorkbook { get; private set; }

        public bool IsReadOnly { get; private set; }

        public TimeCharterOutPortItem PortItem { get => portItem; private set => SetField(ref portItem, value); }

        /// <summary>
        /// The port before the record's port in the rotation; null for the first port.
        /// </summary>
        public TimeCharterOutPortItem PreviousPortItem => portIndex > 0 ? rotation?.PortItems.ElementAtOrDefault(portIndex - 1) : null;

        /// <summary>
        /// The time zone the captain's reports of the rotation are given in.
        /// </summary>
        public TimeZoneData TimeZoneData => rotation?.SelectedItem?.LocalTimeZoneData;

        public DateTime? ArrivalTime
        {
            get => PortItem?.ArrivalTime;
            set
            {
                PortItem.ArrivalTime = value;
                OnPropertyChanged(nameof(ArrivalTime));
            }
        }

        /// <summary>
        /// When the vessel left the previous port: the start of the leg the record ends.
        /// </summary>
        public DateTime? FromDate => PreviousPortItem?.DepartureTime;

        /// <summary>
        /// The bunker type of each ROB column; null for a column without one.
        /// </summary>
        public ObservableCollection<BunkerType?> ReportBunkers { get; } = new ObservableCollection<BunkerType?>();

        public ObservableCollection<TimeCharterOutPortSupplyViewItem> SupplyList { get; } = new ObservableCollection<TimeCharterOutPortSupplyViewItem>();

        /// <summary>
        /// The bunker types of the columns without a quantity on board.
        /// </summary>
        public IEnumerable<BunkerType> MissingRobBunkers => ReportBunkers.Where(type => type.HasValue).Select(type => type.Value).Where(type => !PortItem.Bunkers[type].Rob.HasValue);

        /// <summary>
        /// The bunker types of the columns without a consumption on the leg.
        /// </summary>
        public IEnumerable<BunkerType> MissingConsumptionBunkers => ReportBunkers.Where(type => type.HasValue).Select(type => type.Value).Where(type => PortItem.Bunkers[type].Consumption.Total == 0);

        /// <summary>
        /// True when the bunker simulator planned supplies at the port.
        /// </summary>
        public bool CanImportSimulation => PortItem != null && !PortItem.IsOffHire && ReportBunkers.Any(type => type.HasValue && PortItem.Bunkers[type.Value].CanBeSuppliedQuantity.HasValue);

        public bool IsUpdated => isUpdated;

        public void Init(TimeCharterOutPortRotationVM rotationVM, OperationWorkbook workbook, int portIndex, bool isReadOnly)
        {
            rotation = rotationVM;
            this.portIndex = portIndex;
            OperationWorkbook = workbook;
            IsReadOnly = isReadOnly;
            PortItem = rotationVM.PortItems.ElementAt(portIndex);

            ReportBunkers.Clear();
            foreach (var bunkerType in Enum.GetValues(typeof(BunkerType)).Cast<BunkerType>())
            {
                ReportBunkers.Add(bunkerType);
            }
        }

        public void ResetStay()
        {
            PortItem.HasStayResetted = false;
        }

        /// <summary>
        /// Valid unless the arrival comes before the departure from the previous port.
        /// </summary>
        public Result GetValidationResult()
        {
            if (ArrivalTime.HasValue && FromDate.HasValue && ArrivalTime < FromDate)
            {
                return Result.Error("MSG_ARRIVAL_BEFORE_DEPARTURE");
            }

            return Result.Valid;
        }

        /// <summary>
        /// Marks the record as updated (or not) and writes its port back into the rotation.
        /// </summary>
        public void SetUpdated(bool isUpdated)
        {
            this.isUpdated = isUpdated;
            if (isUpdated)
            {
                rotation?.SelectedItem?.UpdatePort(portIndex, PortItem);
            }
        }

        public void SetReportBunker(BunkerType? bunkerType, int index) => ReportBunkers[index] = bunkerType;

        public void SetRob(BunkerType? bunkerType, double? rob)
        {
            if (bunkerType.HasValue)
            {
                PortItem.Bunkers[bunkerType.Value].Rob = rob;
            }
        }

        public void SetOperationSupplyQuantity(BunkerType category, int index, double? quantity) => GetSupply(category, index).Quantity = quantity;

        public void SetOperationSupplyType(BunkerType category, int index, PortSupplyViewType type) => GetSupply(category, index).Type = type;

        public void SetOperationSupplyPrice(BunkerType category, int index, double? unitPrice) => GetSupply(category, index).UnitPrice = unitPrice;

        public void SetOperationSupplyAccount(BunkerType category, int index, object code, string name) => GetSupply(category, index).Account = code;

        /// <summary>
        /// Adds a supply of the category right after the category's last one.
        /// </summary>
        public void AddSupply(BunkerType category)
        {
            var last = SupplyList.LastOrDefault(item => item.Category == category);
            SupplyList.Insert(last == null ? SupplyList.Count : SupplyList.IndexOf(last) + 1, new TimeCharterOutPortSupplyViewItem(category));
        }

        public void RemoveSupply(BunkerType category, int index) => SupplyList.Remove(SupplyList.Where(item => item.Category == category).ElementAt(index));

        public void SetDistance(double? distance)
        {
            PortItem.TotalDistance = distance;
            OnPropertyChanged(nameof(PortItem));
        }

        public void SetSeca(double? secaDistance)
        {
            PortItem.EcaDistance = secaDistance;
            OnPropertyChanged(nameof(PortItem));
        }

        /// <summary>
        /// Takes the arrival time and the bunkers remaining on board of the captain's report.
        /// </summary>
        public void ImportCaptainReport(CaptainReport report)
        {
            if (report == null)
            {
                return;
            }

            ArrivalTime = report.ProjectDateTime();
            foreach (var rob in report.Rob.Where(pair => ReportBunkers.Contains(pair.Key)))
            {
                PortItem.Bunkers[rob.Key].Rob = rob.Value;
            }
        }

        /// <summary>
        /// Takes the quantities the bunker simulator planned to supply at the port as the supplies.
        /// </summary>
        public void ImportBunkerSimulatorResult()
        {
            foreach (var bunkerType in ReportBunkers.Where(type => type.HasValue).Select(type => type.Value))
            {
                var quantity = PortItem.Bunkers[bunkerType].CanBeSuppliedQuantity;
                if (!quantity.HasValue)
                {
                    continue;
                }

                var supply = SupplyList.FirstOrDefault(item => item.Category == bunkerType);
                if (supply == null)
                {
                    supply = new TimeCharterOutPortSupplyViewItem(bunkerType);
                    SupplyList.Add(supply);
                }

                supply.Supply.Quantity = quantity;
            }
        }

        /// <summary>
        /// Asks the rotation for the distances of its legs again.
        /// </summary>
        public void ImportDistances() => rotation?.SelectedItem?.GetDistancePointList();

        /// <summary>
        /// Asks the rotation for the distances of its legs again; no AIS track is held here, so
        /// this is the same as <see cref="ImportDistances" />.
        /// </summary>
        public void ImportAisBasedDistance() => ImportDistances();

        private TimeCharterOutPortSupply GetSupply(BunkerType category, int index) => SupplyList.Where(item => item.Category == category).ElementAt(index).Supply;
    }
}
