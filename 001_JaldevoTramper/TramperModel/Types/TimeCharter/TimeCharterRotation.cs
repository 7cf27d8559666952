using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The port rotation of a time charter: its ports, first to last.
    /// </summary>
    public class TimeCharterRotation
    {
        public TimeCharterRotation(ObservableCollection<TimeCharterPortItem> ports)
        {
            Ports = ports;
        }

        public ObservableCollection<TimeCharterPortItem> Ports { get; }

        public TimeCharterPortItem FirstPort => Ports.FirstOrDefault();

        public TimeCharterPortItem LastPort => Ports.LastOrDefault();
    }
}
