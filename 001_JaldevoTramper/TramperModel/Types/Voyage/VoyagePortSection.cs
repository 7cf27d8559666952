using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The ports of a workbook sheet.
    /// </summary>
    public class VoyagePortSection
    {
        public ObservableCollection<VoyagePortItem> Ports { get; } = new ObservableCollection<VoyagePortItem>();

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
    }
}
