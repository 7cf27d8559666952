using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The ports of a workbook sheet.
    /// </summary>
    public class CargoReletPortSection
    {
        public ObservableCollection<CargoReletPortItem> Ports { get; } = new ObservableCollection<CargoReletPortItem>();

        public ObservableCollection<CargoReletPortItem> Items => Ports;

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// The laytime groups of the head and sub charter parties, on the hire-in (front) and
        /// hire-out (back) side.
        /// </summary>
        public ObservableCollection<LaytimeGroup> HeadFront { get; } = new ObservableCollection<LaytimeGroup>();

        public ObservableCollection<LaytimeGroup> SubFront { get; } = new ObservableCollection<LaytimeGroup>();

        public ObservableCollection<LaytimeGroup> HeadBack { get; } = new ObservableCollection<LaytimeGroup>();

        public ObservableCollection<LaytimeGroup> SubBack { get; } = new ObservableCollection<LaytimeGroup>();
        /// <summary>
        /// The port the port is linked with, or null when it is not linked.
        /// </summary>
        public CargoReletPortItem FindLinkedPort(CargoReletPortItem port) =>
            port?.HasLinked == true ? Ports.FirstOrDefault(p => p.SyncId == port.LinkedSyncId) : null;

        /// <summary>
        /// The ports of a link: those linked with another port and those another port is linked with.
        /// </summary>
        public IEnumerable<CargoReletPortItem> LinkedPorts =>
            Ports.Where(p => p.HasLinked || Ports.Any(other => other.LinkedSyncId != null && other.LinkedSyncId == p.SyncId)).ToList();
        /// <summary>
        /// Each port is told the port above it and its number (from 1, in order) whenever the list changes.
        /// </summary>
        public CargoReletPortSection()
        {
            Ports.CollectionChanged += (sender, e) =>
            {
                for (int index = 0; index < Ports.Count; index++)
                {
                    Ports[index].PreviousPortItem = index > 0 ? Ports[index - 1] : null;
                    Ports[index].SequenceNumber = index + 1;
                }
            };
        }

        /// <summary>
        /// Whether the port's charter party item exceeds its minimum: no record holds such a
        /// minimum, so none does, and the Dem/Des dialog closes a port's rates only when its
        /// charter party item is blocked (<see cref="CargoReletPortCpItem.IsBlocked" />).
        /// </summary>
        public bool IsCpExceedMin(CargoReletPortItem item, CharterPartyType cpType) => false;

        public CargoReletPortTotal Total { get; set; } = new CargoReletPortTotal();
    }
}
