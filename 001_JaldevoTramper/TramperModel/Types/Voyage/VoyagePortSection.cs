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

        public ObservableCollection<VoyagePortItem> Items => Ports;
    }
}
