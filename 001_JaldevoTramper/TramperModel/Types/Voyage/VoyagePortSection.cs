using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The ports of a workbook sheet.
    /// </summary>
    public class VoyagePortSection
    {
        public ObservableCollection<VoyagePortItem> Ports { get; } = new ObservableCollection<VoyagePortItem>();

        /// <summary>
        /// Each port call is told its number (from 1, in order), its id within the sheet, whenever the list changes.
        /// </summary>
        public VoyagePortSection()
        {
            Ports.CollectionChanged += (sender, e) =>
            {
                for (int index = 0; index < Ports.Count; index++)
                    Ports[index].Index = (index + 1).ToString();
            };
        }

        public PortSectionType PortSectionType { get; set; }

        public object Clone() => MemberwiseClone();

        public ObservableCollection<VoyagePortItem> VoyagePorts => Ports;

        public ObservableCollection<VoyagePortItem> PortList => Ports;

        public ObservableCollection<VoyagePortItem> Items => Ports;

        /// <summary>
        /// The laytime groups of the head and sub charter parties.
        /// </summary>
        public ObservableCollection<LaytimeGroup> HeadFront { get; } = new ObservableCollection<LaytimeGroup>();

        public ObservableCollection<LaytimeGroup> SubFront { get; } = new ObservableCollection<LaytimeGroup>();
        /// <summary>
        /// The ports whose place in the rotation is fixed.
        /// </summary>
        public IEnumerable<VoyagePortItem> GetFixedPortItems() => Ports.Where(port => port.IsFree == false);

        /// <summary>
        /// The laytime group, of the head or the sub charter party, the port belongs to.
        /// </summary>
        public LaytimeGroup GetLaytimeGroup(VoyagePortItem item) =>
            item?.Port == null ? null : HeadFront.Concat(SubFront).FirstOrDefault(group => group.PortId == item.Port.PortId);

        public bool IsPartOfReversible(VoyagePortItem item) => item != null && Ports.Contains(item) && item.IsPartOfReversible();

        /// <summary>
        /// The port of the section that a window works on; null for the whole section.
        /// </summary>
        public Jaldevo.Types.Port Port { get; set; }

        public ObservableCollection<VoyagePortItem> PortItems => Ports;

        public VoyagePortItem this[int index] => Ports[index];

        /// <summary>
        /// What the port rotation comes to.
        /// </summary>
        public VoyageItineraryResult Result { get; set; } = new VoyageItineraryResult();

        /// <summary>
        /// The ports the vessel arrives at in ballast, and those it arrives at laden.
        /// </summary>
        public IEnumerable<VoyagePortItem> BallastPorts => Ports.Where(port => !VoyagePortItem.IsLaden(port));

        public IEnumerable<VoyagePortItem> LadenPorts => Ports.Where(VoyagePortItem.IsLaden);
    }
}
