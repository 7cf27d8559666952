using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// One rotation of the ports of a time charter out, as its rotation control shows it: the
    /// ports, their time unit and zone, and the rotation's routing options.
    /// </summary>
    public class TimeCharterOutPortRotationItemVM : INotifyPropertyChanged
    {
        private string name;

        public TimeCharterOutPortRotationItemVM(TimeCharterOutPortRotationItem item, bool isReadOnly)
        {
            Item = item;
            IsReadOnly = isReadOnly;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public TimeCharterOutPortRotationItem Item { get; private set; }

        public TimeCharterOutPortRotationItem Model => Item;

        public IList<TimeCharterOutPortItem> PortItems => Item.Ports;

        public bool IsReadOnly { get; }

        public bool IsConfirmed { get; set; }

        public string Name
        {
            get => name;
            set
            {
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public TimeUnitType PortTimeUnitType { get; private set; }

        public TimeZoneData LocalTimeZoneData { get; private set; } = new TimeZoneData();

        public void UpdateRotationItem(TimeCharterOutPortRotationItem item)
        {
            Item = item;
            OnPropertyChanged(string.Empty);
        }

        public void UpdatePort(int portIndex, TimeCharterOutPortItem port)
        {
            if (portIndex >= 0 && portIndex < Item.Ports.Count)
                Item.Ports[portIndex] = port;
            OnPropertyChanged(nameof(PortItems));
        }

        public void ClearPortItems() => Item.Ports.Clear();

        public void AppendPortItem() => Item.Ports.Add(new TimeCharterOutPortItem());

        public void InsertPortItem() => Item.Ports.Insert(0, new TimeCharterOutPortItem());

        public void RemovePortItem()
        {
            var last = Item.Ports.LastOrDefault(port => port.CanRemove);
            if (last != null)
                Item.Ports.Remove(last);
        }

        public void WorldPortMove(int oldIndex, int newIndex)
        {
            if (oldIndex < 0 || oldIndex >= Item.Ports.Count || newIndex < 0 || newIndex >= Item.Ports.Count)
                return;
            Item.Ports.Move(oldIndex, newIndex);
        }

        public void RaisePortTimeUnitTypeChanged(TimeUnitType timeUnitType)
        {
            PortTimeUnitType = timeUnitType;
            OnPropertyChanged(nameof(PortTimeUnitType));
        }

        public void RaiseLocalTimeZoneDataChanged(TimeZoneData timeZoneData)
        {
            LocalTimeZoneData = timeZoneData;
            OnPropertyChanged(nameof(LocalTimeZoneData));
        }

        /// <summary>
        /// Keeps the distance the navigation formula gave for the port at the index.
        /// </summary>
        public void SetCalcResult(double calcResult, int itemIndex)
        {
            Item.ReferenceCalcResult = calcResult;
            if (itemIndex >= 0 && itemIndex < Item.Ports.Count)
                Item.Ports[itemIndex].TotalDistance = calcResult;
            OnPropertyChanged(nameof(PortItems));
        }

        public void RaiseAntiPiracyTypeChanged(AntiPiracyTypes antiPiracyType)
        {
            Item.AntiPiracyType = antiPiracyType;
            OnPropertyChanged(nameof(Model));
        }

        public void ApplyAntiPiracyTypeToAll(AntiPiracyTypes antiPiracyType) => RaiseAntiPiracyTypeChanged(antiPiracyType);

        public void RaiseEcaChanged(List<string> ecaList, int ecaOptionType, bool isDynamicFix)
        {
            Item.EcaList = ecaList;
            Item.ECAOptionType = ecaOptionType;
            Item.IsDynamicFix = isDynamicFix;
            OnPropertyChanged(nameof(Model));
        }

        /// <summary>
        /// The routing points between the ports are worked out by the distance server, which is not
        /// rebuilt here: the ports keep the points they have.
        /// </summary>
        public void RefillMiddleRoutingPoint() => OnPropertyChanged(nameof(PortItems));

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// The sheet the rotation belongs to.
        /// </summary>
        public TimeCharterSheet Sheet { get; set; }

        public VesselSection VesselSection { get; set; } = new VesselSection();

        /// <summary>
        /// The index of the selected port within the rotation.
        /// </summary>
        public int SelectedPortIndex { get; set; }

        public int GetFakeIndex() => SelectedPortIndex;

        /// <summary>
        /// Asks the distances of the rotation's legs. The distance server is not rebuilt here: the
        /// ports keep the distances they have.
        /// </summary>
        public void GetDistancePointList() => OnPropertyChanged(nameof(PortItems));

        /// <summary>
        /// The route of the rotation, to be handed to the distance program.
        /// </summary>
        public RdmlData GetRdml() => new RdmlData();

        /// <summary>
        /// Takes a route the distance program gave back.
        /// </summary>
        public void ImportRdml(RdmlData rdmlData) => OnPropertyChanged(nameof(PortItems));

        /// <summary>
        /// Sets the speed of the selected port.
        /// </summary>
        public void SetSpeedConsumption(Jaldevo.Types.SpeedType? speedType)
        {
            var port = Item.Ports.GetPort(GetFakeIndex());
            if (port != null)
            {
                port.Option = speedType;
            }
        }

        /// <summary>
        /// Sets the routing points of the selected port.
        /// </summary>
        public void SetRoutingPoints(System.Collections.IEnumerable routingPoints)
        {
            var port = Item.Ports.GetPort(GetFakeIndex());
            if (port != null)
            {
                port.RoutingPoints = routingPoints == null ? null : routingPoints.Cast<object>().ToList();
                OnPropertyChanged(nameof(PortItems));
            }
        }
    }
}
